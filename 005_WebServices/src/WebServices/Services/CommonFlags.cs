/*
 * Holds one shared constant: a comma-separated list of three-letter codes.
 */
namespace WebServices.Services
{
    internal static class CommonFlags
    {
        /// <summary>
        /// Codes are joined by bare commas, with no spaces or trailing comma.
        /// </summary>
        public static readonly string LotNoSell = "ATQ,BRE,CNS,CUS,DRM,FOU,GRD,HLD,IND,LOQ,NOW,NOX,PMT,PRD,REG,RJT,RTN,STK,STP,TRL,WHL";
    }
}

using System.Diagnostics;
using ATSSecurePostUILib;

namespace SyviDor
{
    /// <summary>
    /// This class is a port of ATSSecurePostUILib.ATSSecurePostUIClass
    /// Documentation at https://www.atssecurepost.com/Secure/docs/Secure_xPost_ProgrammerGuideWebhosted.pdf
    /// </summary>
    public class DraviLioService
    {
        private ATSSecurePostUI ui;
        /// <summary>
        /// An instance of DraviLioService is expensive to create because its constructor instantiates a new ATSSecurePostUIClass object.
        /// It is recommended to cache the instance for reuse.
        /// </summary>
        public DraviLioService()
        {
            ui = new ATSSecurePostUI();
        }

        public CheckForUpdateResult GetCheckForUpdate() => CheckForUpdateResult.TryParse(ui.CheckForUpdate());
        public CheckForUpdatesResult GetCheckForUpdates(bool install) => CheckForUpdatesResult.TryParse(ui.CheckForUpdates(install));

        public void ShowConfigDialog() => ui.ShowConfigDialog();
        public ConfigParameters ShowConfigDialog(ConfigParameters parameters) => ConfigParameters.TryParse(ui.ShowConfigDialog(parameters.ToParameterString()));

        public CreditCardFormResult ShowCreditCardForm(CreditCardFormParameters parameters)
        {
            string parameterString = parameters.ToParameterString();

            Debug.WriteLine(parameterString);
            string v = ui.ShowCreditCardForm(parameterString);
            Debug.WriteLine(v);
            return CreditCardFormResult.TryParse(v);
        }
    }
}

namespace WebServices.Services
{
    /// <summary>
    /// A blend process being prepared, read from its record: its lines with their preset lots, and the pallets added to each line.
    /// </summary>
    interface IBlendProcessDataAccess : IPickableLineAndScansSource
    {
    }
}

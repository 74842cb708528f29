namespace Dorlevel.EFatura.DataObjects.Repository
{
    public class EFaturaRepository
    {
        /// <summary>
        /// Writes the message to the e-invoice log table.
        /// </summary>
        public static void InsertLog(string message)
        {
            ServiceRepository.InsertLog(message);
        }
    }
}

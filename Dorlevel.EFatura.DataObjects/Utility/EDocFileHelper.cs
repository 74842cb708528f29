using System.Collections.Generic;

namespace Dorlevel.EFatura.DataObjects.Utility
{
    /// <summary>
    /// The temporary files made for e-documents in this process.
    /// </summary>
    public class EDocFileHelper
    {
        public static EDocFileHelper Instance { get; } = new EDocFileHelper();

        private readonly List<string> tempFiles = new List<string>();

        public void AddTempFile(string path)
        {
            lock (tempFiles)
                tempFiles.Add(path);
        }
    }
}

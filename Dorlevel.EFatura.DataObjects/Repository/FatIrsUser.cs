using System;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    public enum IrsFatUserEnum
    {
        userEfat,
        userEIrs
    }

    /// <summary>
    /// A registered e-invoice or e-despatch user of the tax authority's user list.
    /// </summary>
    public class FatIrsUser
    {
        public IrsFatUserEnum FatIrsUserType { get; set; }
        public string Identifier { get; set; }
        public string Alias { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public DateTime RegisterTime { get; set; }
    }
}

using System;

namespace IxsaVo.Rest.Core.Extention
{
    public static class EnumExtention
    {
        /// <summary>
        /// The model mirror of an ERP enum: TX becomes JTX of the model's enums, with the same value.
        /// </summary>
        public static object ToJEnum(this Enum value)
        {
            var type = typeof(Client.Model.Enums.JTDekontTip).Assembly.GetType("IxsaVo.Rest.Client.Model.Enums.J" + value.GetType().Name, true);
            return Enum.ToObject(type, Convert.ToInt32(value));
        }
    }
}

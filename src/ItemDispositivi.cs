using System;

namespace MBx380
{
    /// <summary>
    /// A found device shown in one row of the Setting page's device list; every property is
    /// settable and no value is checked here.
    /// </summary>
    public class ItemDispositivi
    {
        public Int32 id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Font sizes are kept per entry next to the text they size.
        /// </summary>
        public Int32 Description_FontSize { get; set; }
        public string Code { get; set; }
        public string IpAddress { get; set; }
        public string MacAddress { get; set; }
        public Int32 MacAddress_FontSize { get; set; }
        public string Uid { get; set; }
        public string Icons { get; set; }
    }
}

namespace MBx380
{
    /// <summary>
    /// TCP read commands; the values are those of Tcp_define.COMANDI_ETHERNET.
    /// </summary>
    public enum DECODE : byte
    {
        READ_INFO_MIXER = 0x13,
        READ_CONFIGURATION = 0x14
    }

    /// <summary>
    /// TCP write commands; the values are those of Tcp_define.COMANDI_ETHERNET.
    /// </summary>
    public enum ENCODE : byte
    {
        WRITE_CONFIGURATION = 0x15
    }

    /// <summary>
    /// Error bits of the loading steps, OR-ed together.
    /// </summary>
    public enum ERROR_DEVICE
    {
        NO_ERROR = 0,
        CONFIGURAZIONE = 0x01,
        APP_INFO = 0x02
    }

    /// <summary>
    /// Loading step shown on the Start page (App.NameLoading).
    /// </summary>
    public enum Loading
    {
        SEARCH_DEVICE = 0,
        CONFIGURAZIONE = 1,
        INFO_APPARECCHIO = 2,
        PRESET_IN = 3
    }

    /// <summary>
    /// Result of the device search (Tcp.SearchDevice); 0 while it runs.
    /// </summary>
    public enum UDP_READ
    {
        OK = 1,
        NO_OK = -1
    }
}

using System.Linq;
using System.Text;
using System.Net.Sockets;

namespace MBx380
{
    // State object for receiving data from remote device.  
    public class StateObjectUDP
    {
        // Client socket.  
        public Socket workSocket = null;
        // Size of receive buffer.  
        public const int BufferSize = 0x00001000;
        // Receive buffer.  
        public byte[] buffer = new byte[BufferSize];
        // Received data string.  
        public StringBuilder sb = new StringBuilder();
    }
}

using System.Net.Sockets;
using System.Windows.Forms;

namespace FENRORIX
{
    /// <summary>
    /// Represents a message to be sent to OR received from a FTP server.
    /// </summary>
    public class FTP_Message
    {
        /// <summary>
        /// Represents the position in the transmission process.
        /// </summary>
        public long msgNumber;
        /// <summary>
        /// Represents the total size of the message to be sent or received.
        /// </summary>
        public long msgSize;
        /// <summary>
        /// A flag that tells if a whole message has been received.
        /// </summary>
        public bool msgReceived;
        /// <summary>
        /// Represents the contents of a message to be sent or received.
        /// </summary>
        public string msgContent;

        public FTP_Message()
        {

        }

    }


    /// <summary>
    /// Represents a TCP client socket, which will be used for FTP connectivity.
    /// </summary>
    public class FENRORIX_FTP_Socket : TcpClient
    {

        /// <summary>
        /// Represents the constructor of the FTP socket.
        /// </summary>
        /// <param name="_Server">The IP address or host name of the FTP server.</param>
        /// <param name="_port">The port number of the FTP server.</param>
        public FENRORIX_FTP_Socket(string _Server, int _port)
            : base(_Server, _port)
        {
        }

        /// <summary>
        /// Represents the connectivity status of the FTP client.
        /// </summary>
        public bool _Connected
        {
            get { return this.Client.Connected; }
        }

    }
}

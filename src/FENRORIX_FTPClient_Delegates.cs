using System.Net.Sockets;
using System.Windows.Forms;

namespace FENRORIX
{
    public delegate void FENRORIX_FTPClient_InternalMessage_Recieved(string strMessage);
    public delegate void FENRORIX_FTPClient_Message_Recieved(string strMessage);
    public delegate void FENRORIX_FTPClient_Message_Sended(string strMessage);
}

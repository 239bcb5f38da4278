// Stand-in for the vendor's key-verification server, which the main window asks whether a PRO key is valid
// (objWebClient, Dormeza_Web_Editor_Form.Start.cs; its address is the setting _KeyVerificationURL). The server
// cannot be had: this one listens on this machine and answers "authorized=0" to every request. The tests start it
// at their own address; run on its own (KeyVerificationServer.csproj, README) it listens at the setting's default.
using System;
using System.Net;
using System.Text;

namespace FENRORIX
{
    public static class KeyVerificationServer
    {
        public static void Main()
        {
            Start("http://127.0.0.1:8765/webeditor/");
            Console.WriteLine("Key-verification stand-in at http://127.0.0.1:8765/webeditor/ (authorized=0); stop it with Ctrl+C");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public static HttpListener Start(string strPrefix)
        {
            HttpListener objListener = new HttpListener();
            objListener.Prefixes.Add(strPrefix);
            objListener.Start();
            objListener.BeginGetContext(Answer, objListener);
            return objListener;
        }

        private static void Answer(IAsyncResult result)
        {
            HttpListener objListener = (HttpListener)result.AsyncState;
            if (!objListener.IsListening) return;
            HttpListenerContext objContext = objListener.EndGetContext(result);
            objListener.BeginGetContext(Answer, objListener);
            byte[] arrAnswer = Encoding.ASCII.GetBytes("authorized=0");
            objContext.Response.OutputStream.Write(arrAnswer, 0, arrAnswer.Length);
            objContext.Response.Close();
        }
    }
}

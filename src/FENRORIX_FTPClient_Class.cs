using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace FENRORIX {
    public class FENRORIX_FTPClient_Class {

        #region Defined Variables

        public enum DirMode {
            Complete,
            NamesOnly,
        }

        private string _Language;
        private bool bLoggedIn = false;
        private bool bVerbrose = true;

        public string _Server = null;
        private string _TransferType = "A";

        private int nPortFTP = 21;

        private FENRORIX_FTP_Socket m_tcpClient = null;
        private StreamReader m_comRead = null;
        private StreamWriter m_comWrite = null;

        private OverwriteForm _objOverwriteForm;

        #endregion

        #region Defined Events

        private FENRORIX_FTPClient_Message_Recieved _e_Message_RecievedEvent = null; //To Inform Parent class for new Messages
        public event FENRORIX_FTPClient_Message_Recieved _e_Message_Recieved {
            add {
                _e_Message_RecievedEvent += value;
            }
            remove {
                _e_Message_RecievedEvent -= value;
            }
        }
        private FENRORIX_FTPClient_Message_Sended _e_Message_SendedEvent = null; //To Inform Parent class that message was sended
        public event FENRORIX_FTPClient_Message_Sended _e_Message_Sended {
            add {
                _e_Message_SendedEvent += value;
            }
            remove {
                _e_Message_SendedEvent -= value;
            }
        }

        private FENRORIX_FTPClient_InternalMessage_Recieved _e_InternalMessageEvent = null; //Is Raised when we wish to Log it
        public event FENRORIX_FTPClient_InternalMessage_Recieved _e_InternalMessage_recieved {
            add {
                _e_InternalMessageEvent += value;
            }
            remove {
                _e_InternalMessageEvent -= value;
            }
        }

        #endregion

        #region Defined Constructors

        public FENRORIX_FTPClient_Class(string language, OverwriteForm oOverwriteForm) {
            this._Language = language;
            
            Control.CheckForIllegalCrossThreadCalls = false;
            this._objOverwriteForm = oOverwriteForm;
        }

        public FENRORIX_FTPClient_Class(string language) {
            this._Language = language;
            Control.CheckForIllegalCrossThreadCalls = false;
            this._objOverwriteForm = null;
        }

        #endregion

        #region Defined Main Methodes

        public bool _Connected {
            get {
                //Checks the connection with the server
                if (m_tcpClient != null)
                    return m_tcpClient._Connected;
                else return false;
            }
        }

        public void _Connect(string sServer) {
            if (_Connected)
                throw (new FtpClientException("Connection already opened"));

            bVerbrose = true; //Inform that we wish to write Message into the Log (StatusTextBox.Text)

            try {
                _Server = sServer;
                //create the main Communication Socket
                m_tcpClient = new FENRORIX_FTP_Socket(sServer, nPortFTP);
                m_tcpClient.ReceiveTimeout = 15000;     //Service Response Timeout 
                m_tcpClient.SendTimeout = 10000;        //Command Response Timeout 
                m_comRead = new StreamReader(m_tcpClient.GetStream());
                m_comWrite = new StreamWriter(m_tcpClient.GetStream());

                string sResponse = _ReadResponse();     //If Succefuly connected, read the Welcome phrase from the Server

                if (sResponse == null)
                    throw (new FtpClientException("Couldn't read response."));

                if (sResponse[0] != '2')            //If welcome phrase doesn't start with  '2' it's not valid
                    throw (new FtpClientException(sResponse));
            }
            catch (Exception ex) {
                WriteLog("Cannot establish a connection with : " + _Server);

                _Cleanup();      //Cleanup

                throw (new FtpClientException("Cannot establish a connection with " + _Server, ex));
            }
        }

        public bool _Login(string sUsername, string sPassword) {
            bLoggedIn = false;  //Make the Login false at the Begining and just if the Username and Pass is Ok make it True

            //If not Connected to the Host
            if (!_Connected)
                throw (new FtpClientException("Not Connected to Host"));

            if (sUsername == "") sUsername = "anonymous";   //If Username is emty, Username is Anonymous
            if (sPassword == "") sPassword = "anonymous";   //If Pass is emty, Pass is Anonymous

            string sResponse = _SendCommand("USER " + sUsername);       //Send Username to the Server
            if (sResponse[0] != '3') 
                throw (new FtpClientException(sResponse));

            sResponse = _SendCommand("PASS " + sPassword);              //Sned Password to the Server
            if (sResponse[0] != '2') {
                bLoggedIn = false;
                if (sResponse.StartsWith("530")) {
                    bLoggedIn = false;
                }
                else
                    throw (new FtpClientException(sResponse));
            }
            else bLoggedIn = true;

            return bLoggedIn;
        }

        public bool _SetCurrentDirectory(string sDirectory) {
            if (!bLoggedIn) 
                return false; 
            else {
                string sResponse = _SendCommand("CWD " + sDirectory); //Send the CWD command

                if (sResponse[0] != '2')    //Validate response
                    throw (new FtpClientException(sResponse));
                return true;
            }
        }

        public bool _Download(string[] remFilenames, string localDir, LoadingProgressForm lProgressForm) {
            if (!_Connected) return false;

            if (!Directory.Exists(localDir)) //If local if not a valid directory
                throw (new FtpClientException("Cannot access local directory:\n" + localDir + "\n on your machine"));

            bool _overwriteAll = false;
            bool _skipAll = false;
            bool _skip = false;
            string _response = "";

            int nCnt = 0;

            //Create Directories
            bool[] blnIsFile = new bool[remFilenames.Length];
            for (int i = 0; i < remFilenames.Length; i++) {
                blnIsFile[i] = !_FTP_DirectoryExists(remFilenames[i]);
                if (blnIsFile[i]) //File
                    nCnt++;
                else { //Directory
                    if (remFilenames[i] != null && remFilenames[i].Length > 0)
                        Directory.CreateDirectory(Path.Combine(localDir, remFilenames[i]));
                }
            }

            //Prepare arrey of Files
            string[] arrFiles = new string[nCnt];
            int j2 = 0;

            for (int i = 0; i < remFilenames.Length; i++) {
                if (blnIsFile[i]) {
                    arrFiles[j2] = remFilenames[i];
                    j2++;
                }
            }

            //Prepare Progress Form
            lProgressForm._FilesToLoad = arrFiles.Length;
            lProgressForm._CurrentFileToLoad = 0;

            if (_TransferType == "A") { //If Transfer in Ascii mod
                _response = _SendCommand("TYPE I");
                if (_response[0] == '2') _TransferType = "I";
            }

            foreach(string remFilename in arrFiles) {
                if (lProgressForm._Canceled) break;

                //Check if file exist
                if (!_overwriteAll) {
                    bool _Exist = false;

                        DirectoryInfo dir = new DirectoryInfo(localDir);

                        //chech if File exist in Current Local Destination Directory
                        foreach (FileInfo file in dir.GetFiles()) {
                            string _Name = file.Name;

                            if (_Name == remFilename) {
                                _Exist = true;

                                if (!_skipAll) {
                                    _objOverwriteForm = new OverwriteForm(remFilename,lProgressForm._Language);
                                    _objOverwriteForm.Owner = lProgressForm.FindForm();
                                    _objOverwriteForm.ShowDialog();
                                    
                                    string _objResp = _objOverwriteForm._result;

                                    if(_objResp=="no")
                                        _skip = true;
                                    else if(_objResp=="yesall")
                                        _overwriteAll = true;
                                    else if(_objResp=="noall")
                                        _skipAll = true;
                                }
                            }
                        }

                        if(_Exist) {
                            if (_skipAll) {
                                lProgressForm._CurrentFileToLoad++;
                                continue; //skip it
                            }
                            if(_skip) {
                                _skip = false;
                                lProgressForm._CurrentFileToLoad++;
                                continue; //skip it
                            }
                            
                        }

                }
                                
                //Refresh Form properties
                lProgressForm._CurrentFileToLoad++;
                lProgressForm._CurentFileName = remFilename;
                lProgressForm._CurrentNumberOfFileDataLoaded = 0;

                _response = _SendCommand("SIZE " + remFilename);

                long nFileSize = 0;
                if (_response.StartsWith("213 "))
                    nFileSize = long.Parse(_response.Substring(4));
                else
                    throw (new FtpClientException(_response));

                lProgressForm._CurrentSizeoOfFileToLoad = nFileSize;
                
                //Download a file
                lProgressForm._CanClose = false;

                _Download_single(remFilename, localDir, lProgressForm);

                lProgressForm._CanClose = true;
            }

            lProgressForm.Close();
            return true;
        }

        private bool _Download_single(string remFilename, string locDir, LoadingProgressForm lProgressForm) {
            ///////////////////////////////////
            //Start: Check Login status
            if (!bLoggedIn)
                throw (new FtpClientException("User not logged in"));
            //End: Check Login status
            ///////////////////////////////////

            //Check remote filename
            if (remFilename == "")
                throw (new FtpClientException("Remote Filename Empty"));

            //Check Local Directory, if no file name given
            if (locDir != "" && (locDir[locDir.Length - 1] != '\\' && locDir[locDir.Length - 1] != '/'))
                locDir = locDir + Path.DirectorySeparatorChar;
            string sLocalFilename = locDir;
                        
            //Validate locadFilename
            sLocalFilename = sLocalFilename + Path.GetFileName(remFilename);

            ///////////////////////////////////
            //Start: Create socket connection
            Socket socketData = CreateDataSocket();
            //End: Create socket connection
            ///////////////////////////////////            

            //Send download command to serve
            string sResponse = _SendCommand("RETR " + remFilename);

            //Validate response
            if (sResponse.Substring(0, 1) != "1")
                throw (new FtpClientException(sResponse));
            
            //Download File specified
            const int nBlockSize = 1024;                                                                                                                 
            byte[] aryBlockData = new byte[nBlockSize];
            int nReadBytesCount = 0;
            FileStream LocalFilestream = File.Create(sLocalFilename);

            long LocalFileSize = lProgressForm._CurrentSizeoOfFileToLoad;      //the SIZE value _Download set
            int timerSlower = 0;
            
            while ((nReadBytesCount = socketData.Receive(aryBlockData, aryBlockData.Length, SocketFlags.None)) > 0) {
                LocalFilestream.Write(aryBlockData, 0, nReadBytesCount);

                //Refresh the progress, Change the speed accordign the file size
                if(LocalFileSize<0x5000 && timerSlower>3) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    timerSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        break;
                    }
                }
                else if (LocalFileSize < 81840 && timerSlower > 10) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    timerSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        break;
                    }
                }
                else if (LocalFileSize < 0x30D40 && timerSlower > 20) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    timerSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        break;
                    }
                }
                else if(timerSlower>60) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    timerSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        break;
                    }
                }
                timerSlower++;
            }
            LocalFilestream.Close();

            //Close Data socket
            socketData.Shutdown(SocketShutdown.Both);
            socketData.Close();

            //Read response
            sResponse = _ReadResponse();
            //Validate response
            if (sResponse == null)
                throw (new FtpClientException("Couldn't read response."));
            if (sResponse[0] != '2')
                throw (new FtpClientException(sResponse));

            return true;
        }


        public void _UploadDirectory(string DirPath, LoadingProgressForm lProgressForm) {
            string _DestPathWin = DirPath.Replace("/", "\\");
            string[] _DestArrWin = _DestPathWin.Split('\\');
            string _DestDir = _DestArrWin[_DestArrWin.Length - 1];

            //Create Dir
            if (!_FTP_DirectoryExists(_DestDir)) {
                _FTP_CreateNewDirectory(_DestDir);
            }
            _FTP_SetCurrentDirectory(_DestDir);

            //Upload All files
            _Upload(System.IO.Directory.GetFiles(DirPath), "", lProgressForm);



            //Upload all directories inside recursively
            string[] _arrDirsInside = System.IO.Directory.GetDirectories(DirPath);
            
            for(int i=0; i<_arrDirsInside.Length; i++) {
                string _dirInside = _arrDirsInside[i];

                _UploadDirectory(_dirInside, lProgressForm);
            }

            _FTP_SetCurrentDirectory("..");
        }

        public bool _Upload(string[] locFilenames, string remDir, LoadingProgressForm lProgressForm) {
            bool _overwriteAll = false;
            bool _skipAll = false;
            bool _skip = false;

            string sMessage = null;
            if(_Language == "cz") {
                sMessage = "Tyto soubory nebylo možno nahrát, protože jejich jméno obsahuje nepovolené či nedoporučené znaky : ";
            }
            else if (_Language == "pl") {
                sMessage = "Te pliky niebylo mozliwe przeslac, dlatego ze oni zawieraja niedozwolone znaky : ";
            }
            else {
                sMessage = "These files were not transfered,because they contain unallowed characters : ";
            }

            //Copy local filenames
            string[] locFilenames2 = new string[locFilenames.Length];
            for (int i = 0; i < locFilenames2.Length; i++) locFilenames2[i] = locFilenames[i];

            //Prepare Progress Form
            lProgressForm._FilesToLoad = locFilenames2.Length;
            lProgressForm._CurrentFileToLoad = 0;

            //Get File name list from current directory
            string[] files = _FTP_GetDirectoryList("", DirMode.NamesOnly);

            if (_TransferType == "A") { //If Transfer in Ascii mod
                string _response = _SendCommand("TYPE I");
                if (_response[0] == '2') _TransferType = "I";
            }

            foreach (string locFilename in locFilenames2) {
                if (lProgressForm._Canceled) break;

                //check if file already exist in Current Destination directory
                if (files!=null) {
                    if (!_overwriteAll) {
                        string _Name = Path.GetFileName(locFilename);
                        _skip = false;

                        
                        bool _Exist = false;

                        foreach (string file in files) {
                            if (file == _Name) {
                                _Exist = true;

                                if (!_skipAll) {
                                    string _objResp = null;

                                    try {
                                        _objOverwriteForm = new OverwriteForm(_Name,lProgressForm._Language);
                                        _objOverwriteForm.ShowDialog();

                                        _objResp = _objOverwriteForm._result;
                                    }
                                    catch {
                                    }

                                    if (_objResp == "no")
                                        _skip = true;
                                    else if (_objResp == "yesall")
                                        _overwriteAll = true;
                                    else if (_objResp == "noall")
                                        _skipAll = true;
                                }
                            }
                        }

                        if (_Exist) {
                            if (_skipAll) {
                                lProgressForm._CurrentFileToLoad++;
                                continue; //skip it
                            }
                            if (_skip) {
                                _skip = false;
                                lProgressForm._CurrentFileToLoad++;
                                continue; //skip it
                            }

                        }
                    }
                }

                //Refresh Form properties
                lProgressForm._CurrentFileToLoad++;
                lProgressForm._CurentFileName = Path.GetFileName(locFilename);
                lProgressForm._CurrentNumberOfFileDataLoaded = 0;

                //show a panel with transfer info
                lProgressForm._CanClose = false;

                string _nameFileG = Path.GetFileName(locFilename);

                //Jestli soubor obsahuje nepovolený či nedoporučený znak, tak ho nenahráváme.
                char[] _nepovoleneZnaky = new char[] { ' ', '?', '<', '>', ':', '!', '*', '+', '£' };

                if (_nameFileG.IndexOfAny(_nepovoleneZnaky) == -1) {
                    _Upload_single(locFilename, remDir, lProgressForm);
                }
                else sMessage += "\n" + _nameFileG;

                lProgressForm._CanClose = true;
            }

            //if message is not empty 
            if (sMessage.IndexOf("\n")!=-1) {
                MessageBox.Show(sMessage);
            }

            return true;
        }

        private bool _Upload_single(string locFilename, string remDir, LoadingProgressForm lProgressForm) {
            ///////////////////////////////////
            //Start: Check Login status
            if (!bLoggedIn)
                throw (new FtpClientException("User not logged in"));
            //End: Check Login status
            ///////////////////////////////////

            //Check local filename
            if (!File.Exists(locFilename))
                throw (new FtpClientException("Local file doesn't exists"));

            //skip if file name contains space -- servers do not accepts it
            if (Path.GetFileName(locFilename).IndexOf(" ")!=-1) {
                return false;
            }

            if (remDir != "" && !(remDir[remDir.Length-1] == '/'))
                remDir += "/";
            string sFilename = remDir + Path.GetFileName(locFilename);

            ///////////////////////////////////
            //Start: Create socket connection
            Socket socketData = CreateDataSocket();
            //End: Create socket connection
            ///////////////////////////////////

            //Send upload command to serve
            string sResponse = _SendCommand("STOR " + sFilename);

            //Validate response
            if (sResponse[0] != '1')
                throw (new FtpClientException(sResponse));

            //Upload file specified 
            const int nBlockSize = 1024;
            byte[] aryBlockData = new byte[nBlockSize];
            int nReadBytesCount = 0;

            //Open stream to read file
            FileStream LocalFilestream = File.OpenRead(locFilename);

            long LocalFileSize = LocalFilestream.Length;
            lProgressForm._CurrentSizeoOfFileToLoad = LocalFileSize;

            int iSlower = 0;

            //Read data from file into the buffer and send it 
            while ((nReadBytesCount = LocalFilestream.Read(aryBlockData, 0, aryBlockData.Length)) > 0) {
                socketData.Send(aryBlockData, nReadBytesCount, SocketFlags.None);
                
                //Refresh the progress, Change the speed accordign the file size
                if (LocalFileSize < 0x5000 && iSlower > 3) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    iSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        break;
                    }
                }
                else if (LocalFileSize < 81840 && iSlower > 10) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    iSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        break;
                    }
                }
                else if (LocalFileSize < 0x30D40 && iSlower > 20) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    iSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        break;
                    }
                }
                else if (iSlower > 60) {
                    lProgressForm._CurrentNumberOfFileDataLoaded = LocalFilestream.Position;
                    iSlower = 0;
                    if (lProgressForm._Canceled) {
                        if (LocalFilestream != null) LocalFilestream.Flush();
                        if (socketData != null) socketData.Shutdown(SocketShutdown.Both);
                        break;
                    }
                }
                iSlower++;
            }
            LocalFilestream.Close();

            if (socketData != null) {
                socketData.Shutdown(SocketShutdown.Both);
                socketData.Close();
            }

            //Read response
            sResponse = _ReadResponse();

            //Validate response
            if (sResponse == null)
                throw (new FtpClientException("Couldn't read response."));
            if ((sResponse[0] != '2'))
                throw (new FtpClientException(sResponse));

            return true;
        }

        public bool _Upload_direct(string locFilename, string remDir) {
            ///////////////////////////////////
            //Start: Check Login status
            if (!bLoggedIn)
                throw (new FtpClientException("User not logged in"));
            //End: Check Login status
            ///////////////////////////////////

            //Check local filename
            if (!File.Exists(locFilename))
                throw (new FtpClientException("Local file doesn't exists"));

            //skip if file name contains space -- servers do not accepts it
            if (Path.GetFileName(locFilename).IndexOf(" ") != -1) {
                    MessageBox.Show("File :\n" + locFilename + "\n contains a SPACE character.\n Some of the servers don't accept it.\n this file will not be send", "FTP client");
                    return false;
            }

            if (remDir != "" && !(remDir[remDir.Length - 1] == '/'))
                remDir += "/";
            string sFilename = remDir + Path.GetFileName(locFilename);

            ///////////////////////////////////
            //Start: Create socket connection
            Socket socketData = CreateDataSocket();
            //End: Create socket connection
            ///////////////////////////////////

            //Send upload command to serve
            string sResponse = _SendCommand("STOR " + sFilename);

            //Validate response
            if (sResponse[0] != '1')
                throw (new FtpClientException(sResponse));

            //Upload file specified 
            const int nBlockSize = 1024;
            byte[] aryBlockData = new byte[nBlockSize];
            int nReadBytesCount = 0;

            //Open stream to read file
            FileStream LocalFilestream = File.OpenRead(locFilename);

            //Read data from file into the buffer and send it 
            while ((nReadBytesCount = LocalFilestream.Read(aryBlockData, 0, aryBlockData.Length)) > 0) {
                socketData.Send(aryBlockData, nReadBytesCount, SocketFlags.None);
            }
            LocalFilestream.Close();

            if (socketData != null) {
                socketData.Shutdown(SocketShutdown.Both);
                socketData.Close();
            }

            //Read response
            sResponse = _ReadResponse();

            //Validate response
            if (sResponse == null)
                throw (new FtpClientException("Couldn't read response."));
            if ((sResponse[0] != '2'))
                throw (new FtpClientException(sResponse));

            return true;
        }

        public void _Disconnect() { 
            if (_Connected && m_comWrite!=null) {
                _SendCommand("QUIT");
            }

            //Reset things : they will no longer be valid
            bLoggedIn = false;

            //Cleanup everything.
            _Cleanup();
        }

        public void _Cleanup() {
            //Reset things : they will no longer be valid
            bLoggedIn = false;

            //Cleanup everything.
            if (m_comRead!=null) {
                m_comRead.Close();
                m_comRead = null;
            }
            if (m_comWrite!=null) {
                m_comWrite.Close();
                m_comWrite = null;
            }
            if (m_tcpClient!=null) {
                m_tcpClient.Close();
                m_tcpClient = null;
            }
                       
        }

        #endregion               
                
        #region Defined Support methodes

        public string _SendCommand(string sCommand) {
            //Fetch catch 1
            try {
                if (m_tcpClient != null && m_comWrite.BaseStream!=null) {
                    if (!_Connected)
                        throw (new FtpClientException("Application isn't connected"));

                        m_comWrite.WriteLine(sCommand); //Write the command
                        m_comWrite.Flush();

                        if (_e_Message_SendedEvent != null)
                        _e_Message_SendedEvent(sCommand.StartsWith("PASS ") ? "PASS ****" : sCommand);   //Raise event to inform than we ware sending data (to statusTextBox.Text) 

                        string sResponse = _ReadResponse();  //Read the response

                        if (sResponse == null)      //Validate
                            throw (new FtpClientException("Couldn't read response."));
                        else
                            return sResponse;
                    
                }
                else return null;
            }
            catch (Exception ex) {
                WriteLog("Send command failed :" + ex.Message);
                _Disconnect();              //If Fetch cath 1 : Close connection
                throw (new FtpClientException("Send command Failed: Closing connection", ex));
            }
        }

        private string _ReadResponse() {
            //Fetch catch 1
            string sOriginalResponse = null, sResponse = null;
            try {
                if (m_tcpClient != null && m_comRead!=null) {
                    //If not connected throw exception
                    if (!_Connected)
                        throw (new FtpClientException("App. isn't connected."));
                    if (m_comRead == null)
                        throw (new FtpClientException("Stream m_comRead is null"));

                    Thread.Sleep(400);

                    //Read the output as a string
                    sOriginalResponse = m_comRead.ReadLine();   //Read the 1. leter line or just a simple response

                    if (sOriginalResponse == null)              //Validate
                        throw (new FtpClientException("Couldn't read from connection."));
                    if (sOriginalResponse.Length < 4)
                        throw (new FtpClientException("Invalid Reply From Server."));

                    //Read the line while it really contains a multi line responase
                    string responseIndex = sOriginalResponse.Substring(0, 3) + " ";   //get index ( e.g. 226 )with space after Loadad reponse

                    while (sOriginalResponse.Length < 4 || sOriginalResponse.Substring(0, 4) != responseIndex) {  //if response doesn't contains 226 + emty space
                        sResponse += "\n" + sOriginalResponse;                //Add response to result (response msg)
                        sOriginalResponse = m_comRead.ReadLine();             //Load another line to Original response

                        if (sOriginalResponse == null)                        //stop when the connection gives nothing more
                            break;
                    }

                    if (sOriginalResponse == null)                          //Validate
                        throw (new FtpClientException("Couldn't read from connection."));
                    if (sOriginalResponse.Length < 4)
                        throw (new FtpClientException("Invalid Reply From Server"));

                    sResponse += "\n" + sOriginalResponse;                  //Add
                   
                    if (_e_Message_RecievedEvent != null && bVerbrose)      //raise event that new message was recieved (property "Verbrose True") so it informs parent calss to print it into the Log
                        _e_Message_RecievedEvent(sResponse);                 //invoke delegat
                }
                return sOriginalResponse;
            }
            catch (Exception ex) {
                WriteLog("Reading response from server failed :" + ex.Message);
                _Cleanup();                 //If Fetch cath 1 : Close connection (a QUIT would wait for a reply that can't be read)
                return null;
            }
        }

        private Socket CreateDataSocket() {
            Socket socketData = null;
            IPEndPoint ep = null;

            string sResponse = _SendCommand("PASV");    //Prepare to be able to send some data throw socket by sending PASV command to server

            if (sResponse == null)                      //Validate
                throw (new FtpClientException("Couldn't get response from server during creating dataSocket"));
            if (!sResponse.StartsWith("227"))
                throw (new FtpClientException(sResponse));

            //Parse port from sResponse
            string[] values;
            int index1, index2;
            string substring;
            string sIP;
            int port;

            try {
                //First of all Get substring in (a,b,c,d,e,f)
                index1 = sResponse.IndexOf('(') + 1;
                index2 = sResponse.IndexOf(')') - index1;
                substring = sResponse.Substring(index1, index2);

                //Pass substring into splitter
                values = substring.Split(',');
            }
            catch (Exception) {
                throw (new FtpClientException("Malformed PASV result: " + sResponse));
            }

            if (values.Length < 6) {
                throw (new FtpClientException("Malformed PASV response: " + sResponse));
            }

            //a.b.c.d from substring
            sIP = String.Format("{0}.{1}.{2}.{3}",
                values[0], values[1], values[2], values[3]);
            port = (int.Parse(values[4]) << 8) + int.Parse(values[5]);

            //Attempt to connect data socket 
            try {
                //If socket != null and is connected close it
                if (socketData!=null && socketData.Connected) {
                    socketData.Close();
                    socketData = null;
                }
                socketData = new Socket(AddressFamily.InterNetwork,
                    SocketType.Stream, ProtocolType.Tcp);
                ep = new IPEndPoint(IPAddress.Parse(sIP), port);

                //Connect
                socketData.Connect(ep);
            }
            catch (Exception ex) {
                if (socketData != null && socketData.Connected) socketData.Close(); //if socket is connected, close it
                socketData = null;
                throw (new FtpClientException("Can't connect to remote server", ex));
            }
            return socketData;
        }

        private void WriteLog(string sLog) {
            // Write the Log
            if (_e_InternalMessageEvent != null)
                _e_InternalMessageEvent(sLog);
        }
        #endregion

        #region Defined FTP methode

        public string[] _FTP_GetDirectoryList(string sDir, DirMode nFlag) {
            try {
                if (_Connected) {
                    ///////////////////////////////////
                    //Start: Check Login status
                    if (!_Connected)
                        throw (new FtpClientException("Not connected to Host"));
                    if (!bLoggedIn)
                        throw (new FtpClientException("User not logged in"));
                    //End: Check Login status
                    ///////////////////////////////////

                    ///////////////////////////////////
                    //Start: Change data type to ASCII
                    string sResponse = null;
                    if (_TransferType == "I") {
                        sResponse = _SendCommand("TYPE A");
                        if (sResponse[0] == '2')
                            _TransferType = "A";
                    }
                    //End: Change data type to ASCII
                    ///////////////////////////////////

                    WriteLog("Reading Directory list: " + sDir);

                    ///////////////////////////////////
                    //Start: Prepare arguments for LIST command
                    string sCommand = "LIST " + sDir;
                    //End: Prepare arguments for LIST command
                    ///////////////////////////////////

                    ///////////////////////////////////
                    //Start: Execute LIST command if there is anything to list
                    bVerbrose = false;
                    Socket socketData = CreateDataSocket();

                    sResponse = _SendCommand(sCommand.Trim());
                    if (!sResponse.StartsWith("550")) {
                        if (sResponse[0] == '1') {
                            //Control:CONTINUE -> 2. Response -> Remote server has just put fyle stream into data connection, sucsess/fail will be info by the End reply
                            const int nBlockSize = 4096;
                            byte[] aryBlockData = new byte[nBlockSize];
                            int nReadBytesCount = 0;

                            //Store whole file list in this string for now
                            string sFileStream = "";
                            while ((nReadBytesCount = socketData.Receive(aryBlockData, aryBlockData.Length, SocketFlags.None)) > 0) {
                                //Convert aryBlockData into TEXT
                                sFileStream += System.Text.Encoding.ASCII.GetString(aryBlockData, 0, (int)nReadBytesCount);
                            }
                            socketData.Close();

                            //Once the file data is transferred, we discard the second Telnet socket, and receive the end Reply
                            //Control:CLOSING -> 3. Response
                            sResponse = _ReadResponse();
                            bVerbrose = true;

                            //Validate response
                            if (sResponse == null)
                                throw (new FtpClientException("Couldn't read response."));
                            if (sResponse[0] != '2')
                                throw (new FtpClientException(sResponse));

                            //Remove the extra linefeed and carriage-return characters from the list of files                            
                            if (sFileStream.Length > 0 && !sFileStream.StartsWith("total")) sFileStream = "total\n" + sFileStream;   //vsftpd sends no total line
                            string[] aryTmp = sFileStream.Replace("\r", "").Split('\n');
                            if (aryTmp.Length < 2)
                                return null;

                            //List starts with total first line followed by an empty line, this removes them
                            string[] ary = new string[aryTmp.Length - 2];
                            for (int nCnt = 1; nCnt < (aryTmp.Length - 1); ++nCnt) {
                                if (nFlag == DirMode.Complete)
                                    ary[nCnt - 1] = aryTmp[nCnt];
                                else //Chose only the filename
                                    ary[nCnt - 1] = aryTmp[nCnt].Remove(0, aryTmp[nCnt].LastIndexOf(" ") + 1);

                                //file stream:
                                //drwxr-xr-x 2 owner group 4096 Apr 11 10:08 globe

                                //Names only
                                //globe
                            }

                            return ary;
                        }
                        else
                            throw (new FtpClientException(sResponse));
                    }
                    //End: Execute LIST command if there is anything to list
                    ///////////////////////////////////
                    return null; //If there is nothing to list
                }
                else {
                    string[] _str = new string[] { "not connected" };
                    return _str;
                }
            }
            catch {
                return null;
            }
        }

        public long _FTP_GetFileSize(string fileName) {
            long nFileSize = 0;
            ///////////////////////////////////
            //Start: Get the file size
            if (_Connected) {
                string strResponse = _SendCommand("SIZE " + fileName);

                if (strResponse[0] == '2')
                    nFileSize = long.Parse(strResponse.Substring(4));
                else
                    throw (new FtpClientException(strResponse));
            }
            //End: Get the file size
            ///////////////////////////////////

            return nFileSize;
        }

        public string _FTP_GetServerSystem() {
            string _strServerSystem;

            //Send SYST command
            if (_Connected) {
                string sResponse = _SendCommand("SYST");

                //Get only the main info - first 4 charcaters are the reply code
                if (!sResponse.StartsWith("2"))
                    throw (new FtpClientException(sResponse));
                sResponse = sResponse.Remove(0, 4);

                _strServerSystem = sResponse;
                return _strServerSystem;
            }
            else return "not connected";
        }

        public void _FTP_SetCurrentDirectory(string sNewDirectory) {
            if (!_Connected) return;

            //Send CWD command
            _SendCommand("CWD " + sNewDirectory);
        }

        public bool _FTP_DirectoryExists(string remDir) {
            if (_Connected) {
                    //Change t ascii mode
                    string _response;

                    if (_TransferType == "I") {
                        _response = _SendCommand("TYPE A");
                        if (_response[0] == '2')
                            _TransferType = "A";
                    }

                    //Send PWD command
                    string sResponse = _SendCommand("PWD");

                    if (sResponse != null)
                        sResponse = sResponse.Substring(5, sResponse.LastIndexOf("\"") - 5).Trim();
                    else
                        return false;

                    //Send Chain to directory
                    _response = _SendCommand("CWD " + remDir);

                    //Send back CWD command  
                    _SendCommand("CWD " + sResponse);

                    if (_response[0] == '2')
                        return true;
                    else
                        return false;
                
            }
            else
                return false;
        }

        public string _FTP_GetCurrentDirectory() {
            string   _strCurrentDir;

            if (_Connected) {
                //Send PWD command
                string sResponse = _SendCommand("PWD");

                if (!sResponse.StartsWith("2"))
                    throw (new FtpClientException(sResponse));

                //Remove the response code from the begining
                sResponse = sResponse.Remove(0, sResponse.IndexOf("\"") + 1);

                //Remove the comment after the PWD response
                sResponse = sResponse.Remove(sResponse.IndexOf("\""), (sResponse.Length - sResponse.IndexOf("\"")));

                _strCurrentDir = sResponse;

                return _strCurrentDir;
            }
            else return "not connected";
        }

        public void _FTP_CreateNewDirectory(string strDirName){
            //Send MKD command
            if (_Connected) {
                _SendCommand("MKD " + strDirName);
            }
        }

        public void _FTP_DeleteDirectory(string strDirName) {
            if (strDirName == null) return;

            _DeleteDirectoryLoop(strDirName);
            _FTP_DeleteEmptyDirectory(strDirName); //delete the top dir
        }

        private void _DeleteDirectoryLoop(string strDirName) {

            if (!_Connected) return;

            string[] files = _FTP_GetDirectoryList(strDirName, DirMode.NamesOnly);   //the paths stay relative to where it started

            if (files == null) return;

            string[] tempFiles = new string[files.Length];
            for (int n = 0; n < files.Length; n++) tempFiles[n] = strDirName + "/" + files[n];

            //CHeck all dirs inside
            foreach (string strFile in tempFiles) {
                if (_FTP_DirectoryExists(strFile)) {
                    _FTP_DeleteDirectory(strFile); //recursively loop through the dirs
                }
            }

            //Delete Specified Directory

            foreach (string strFile in files) {
                _FTP_DeleteFile(strDirName + "/" + strFile);
            }
        }

        private void _FTP_DeleteEmptyDirectory(string strEmptyDirName) {
            //Send RMD Command
            if (_Connected) {
                _SendCommand("RMD " + strEmptyDirName);
            }
        }

        public void _FTP_DeleteFile(string strFileName) {
            //Send DELE command
            if (_Connected) {
                _SendCommand("DELE " + strFileName);
            }
        }

        public void _FTP_RenameFile(string strOldName, string strNewName) {
            if (_Connected) {
                _SendCommand("RNFR " + strOldName);
                _SendCommand("RNTO " + strNewName);
            }
        }

        public void _FTP_Noop() {
            if (_Connected)
                _SendCommand("NOOP");
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FENRORIX;
using Xunit;

namespace DormezaWebEditor.Tests
{
    /// <summary>
    /// PorterFTP Mini and the FTP client against vsftpd on this machine: DWE_FTP_ROOT is the folder it serves as "/"
    /// (anonymous, password dormeza@localhost, "pub" writable), as .ci/run starts it.
    /// </summary>
    public class PorterFtpTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_ftp_" + Guid.NewGuid().ToString("N"));
        private readonly string _Id = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public PorterFtpTests()
        {
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
            Directory.Delete(_Dir, true);
            if (Environment.GetEnvironmentVariable("DWE_FTP_ROOT") == null) return;
            foreach (string made in Directory.GetFileSystemEntries(Pub, _Id + "*"))
                if (Directory.Exists(made)) Directory.Delete(made, true); else File.Delete(made);
        }

        // the server's writable folder on its disk
        private static string Pub
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("DWE_FTP_ROOT");
                Assert.True(root != null && Directory.Exists(root + "/pub"), "DWE_FTP_ROOT names no folder served by vsftpd (.ci/run starts one)");
                return root + "/pub";
            }
        }

        // the main window with the PorterFTP settings given through its settings dialog
        private Dormeza_Web_Editor_Form Start(string password, string subdirectory = "pub")
        {
            Dormeza_Web_Editor_Form form = MainFormTests.Start(_Dir);
            Modal.Run(() => Modal.Call(form, "linkLabel_PorterFTP_mini_set_LinkClicked", null, null), f =>
            {
                Modal.Get<TextBox>(f, "textBox_Server").Text = "127.0.0.1";
                Modal.Get<TextBox>(f, "textBox_Username").Text = "anonymous";
                Modal.Get<TextBox>(f, "textBox_Password").Text = password;
                Modal.Get<TextBox>(f, "textBox_Subdirectory").Text = subdirectory;
                ControlsAndDialogsTests.Click(f, "button_OK");
            });
            return form;
        }

        // the panel's upload of a new document, on a thread as the upload button starts it
        private string Upload(Dormeza_Web_Editor_Form form)
        {
            string doc = Path.Combine(_Dir, _Id + "_page.html");
            File.WriteAllText(doc, "<html><body>PorterFTP Mini</body></html>\n");
            form.OpenFile(doc);
            Thread work = new Thread(() => Modal.Call(form, "_PorterFTP_Mini_Upload_Thread"));
            work.Start();
            while (work.IsAlive) Application.DoEvents();
            return doc;
        }

        // the main window's FTP client, logged in with the PorterFTP settings
        private static FENRORIX_FTPClient_Class Client(Dormeza_Web_Editor_Form form)
        {
            FENRORIX_FTPClient_Class client = Modal.Get<FENRORIX_FTPClient_Class>(form, "_ftp_class");
            client._Connect(form._PorterFTP_Mini_Server);
            Assert.True(client._Login(form._PorterFTP_Mini_Username, form._PorterFTP_Mini_Password));
            return client;
        }

        private static string[] Commands(Dormeza_Web_Editor_Form form)
        {
            return Modal.Get<ListBox>(form, "listBox_PorterFTP_Mini_Commands").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void PanelUploadStoresTheActiveDocumentInTheSubfolder()
        {
            Dormeza_Web_Editor_Form form = Start("dormeza@localhost");

            string doc = Upload(form);

            Assert.Equal(File.ReadAllBytes(doc), File.ReadAllBytes(Path.Combine(Pub, Path.GetFileName(doc))));
            Assert.Contains("226 Transfer complete.", Commands(form));
            PictureBox updated = Modal.Get<PictureBox>(form, "pictureBox_PorterFTP_mini_updatedYES");
            Assert.True(updated.Visible);
            DateTime end = DateTime.Now.AddSeconds(10);
            while (updated.Visible && DateTime.Now < end) Application.DoEvents();
            Assert.False(updated.Visible);      // the status timer hides it
        }

        [Fact]
        public void PanelUploadCompletesWithTheCommandsPanelShown()
        {
            Dormeza_Web_Editor_Form form = Start("dormeza@localhost");
            Modal.Call(form, "linkLabel_FTP_show_CommandsPanel_LinkClicked", null, null);

            string doc = Upload(form);

            Assert.True(Modal.Get<Panel>(form, "panel_FTP_commands").Visible);
            Assert.Equal(File.ReadAllBytes(doc), File.ReadAllBytes(Path.Combine(Pub, Path.GetFileName(doc))));
            Assert.Contains("226 Transfer complete.", Commands(form));
            Assert.Equal("221 Goodbye.", Commands(form).Last());
        }

        [Fact]
        public void WrongPasswordIsLoggedAndNothingUploaded()
        {
            Dormeza_Web_Editor_Form form = Start("wrong@localhost");

            string doc = Upload(form);

            Assert.Contains("530 Login incorrect.", Commands(form));
            Assert.Contains("Couldn't log in.", Commands(form));
            Assert.False(File.Exists(Path.Combine(Pub, Path.GetFileName(doc))));
            Assert.True(Modal.Get<PictureBox>(form, "pictureBox_PorterFTP_mini_updatedNO").Visible);
            Modal.Call(form, "linkLabel_FTP_show_CommandsPanel_LinkClicked", null, null);
            Assert.True(Modal.Get<Panel>(form, "panel_FTP_commands").Visible);
        }

        [Fact]
        public void SettingsAreReadFromThePorteFileAtTheNextStart()
        {
            Start("dormeza@localhost", "pub/site").Close();

            Dormeza_Web_Editor_Form form = MainFormTests.Start(_Dir);

            Assert.Equal(new[] { "127.0.0.1", "anonymous", "dormeza@localhost", "pub/site" },
                new[] { form._PorterFTP_Mini_Server, form._PorterFTP_Mini_Username, form._PorterFTP_Mini_Password, form._PorterFTP_Mini_Subdirectory });
        }

        [Fact]
        public void FolderHoldingASubfolderIsMadeListedRenamedAndDeleted()
        {
            FENRORIX_FTPClient_Class client = Client(Start("dormeza@localhost"));
            string folder = "pub/" + _Id;

            client._FTP_CreateNewDirectory(folder);
            client._FTP_CreateNewDirectory(folder + "/sub");
            File.WriteAllText(Path.Combine(Pub, _Id, "sub", "page.html"), "<p>sub</p>");
            client._FTP_CreateNewDirectory(folder + "/sub/v1.0");     // a folder with a dot in its name
            File.WriteAllText(Path.Combine(Pub, _Id, "sub", "v1.0", "page.html"), "<p>v1</p>");

            Assert.Equal(new[] { "sub" }, client._FTP_GetDirectoryList(folder, FENRORIX_FTPClient_Class.DirMode.NamesOnly));
            client._FTP_RenameFile(folder, folder + "_new");
            Assert.True(File.Exists(Path.Combine(Pub, _Id + "_new", "sub", "page.html")));
            Assert.False(Directory.Exists(Path.Combine(Pub, _Id)));
            client._FTP_DeleteDirectory(folder + "_new");
            Assert.False(Directory.Exists(Path.Combine(Pub, _Id + "_new")));
            client._Disconnect();
        }

        [Fact]
        public void FolderIsUploadedWithTheOverwriteQuestionAndDownloaded()
        {
            Dormeza_Web_Editor_Form form = Start("dormeza@localhost");
            FENRORIX_FTPClient_Class client = Client(form);
            string local = Path.Combine(_Dir, _Id), down = Path.Combine(_Dir, "down");
            Directory.CreateDirectory(Path.Combine(local, "inner"));
            Directory.CreateDirectory(down);
            File.WriteAllText(Path.Combine(local, "a-1.html"), "<p>one</p>");
            File.WriteAllText(Path.Combine(local, "inner", "b.css"), "p { }");
            client._FTP_SetCurrentDirectory("pub");
            LoadingProgressForm progress = new LoadingProgressForm("en");
            progress.Show(form);

            string asked = "";
            Assert.Empty(Modal.Run(() =>
            {
                client._UploadDirectory(local, progress);
                File.WriteAllText(Path.Combine(local, "a-1.html"), "<p>two</p>");
                client._UploadDirectory(local, progress);
            }, f => { asked += ((OverwriteForm)f)._File + " "; ControlsAndDialogsTests.Click(f, "button_YesAll"); }));     // no file refused

            Assert.Equal("a-1.html b.css ", asked);      // each folder's files that were there
            Assert.Equal("<p>two</p>", File.ReadAllText(Path.Combine(Pub, _Id, "a-1.html")));
            Assert.Equal("p { }", File.ReadAllText(Path.Combine(Pub, _Id, "inner", "b.css")));
            File.WriteAllText(Path.Combine(Pub, _Id, "README"), "plain text");      // a file with no extension
            client._FTP_CreateNewDirectory(_Id + "/v1.0");
            client._FTP_SetCurrentDirectory(_Id);
            progress = new LoadingProgressForm("en");
            progress.Show(form);
            client._Download(client._FTP_GetDirectoryList("", FENRORIX_FTPClient_Class.DirMode.NamesOnly), down, progress);
            Assert.Equal("<p>two</p>", File.ReadAllText(Path.Combine(down, "a-1.html")));
            Assert.True(Directory.Exists(Path.Combine(down, "inner")));
            Assert.Equal("plain text", File.ReadAllText(Path.Combine(down, "README")));
            Assert.True(Directory.Exists(Path.Combine(down, "v1.0")));
            Assert.Equal(10, progress._CurrentSizeoOfFileToLoad);     // the size the server gave
            client._Disconnect();
        }
    }
}

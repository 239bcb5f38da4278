/*
 * Resizes a batch of image files chosen in the file browser control so that each image's longest
 * side equals the value in the up-down box. Each result is saved in the image's original format,
 * either over the source file or beside it with a "Resized_" prefix. The Resize button copies the
 * browser's selection into strPathOfImages, shows the busy picture and progress label, and then
 * runs _ResizeImages synchronously on the UI thread. _ApplicationIsResizing is shared by the
 * button handlers: while it is true, Resize does nothing and Close refuses to close the form.
 * _strLabelResizedImagesText carries the "resized/total" count from the loop to the progress label
 * and the final message box.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    public partial class MultiImage_Form : Form
    {
        /// <summary>
        /// Any value other than "cz" selects English in every message and in _LanguageChange.
        /// </summary>
        public string _Language;
        public string _BrowserStartupPath;      // start of browser on Disk

        public string[] strPathOfImages;        // path of images to add in the project

        public int _ResizingImage_Width = new int();
        public int _ResizingImage_Height = new int();
        public bool _ResizingImage_Save = new bool();
        /// <summary>
        /// True means each resized image overwrites its source file. Load sets it to true, and
        /// checking "Keep original files" sets it to false.
        /// </summary>
        public bool _Resize_replacefiles = new bool();
        public bool _ApplicationIsResizing = new bool();
        public string _strLabelResizedImagesText;        // text of label, when resizing images

        /// <summary>
        /// When true, the catch in button_OK_Click shows the full exception text, including the
        /// stack trace, instead of only the message. Load always sets it to false.
        /// </summary>
        bool mTestingShowErrorMessages = new bool();    // this var enables showing of the error messages for testing


        /// <summary>
        /// The browser start path is only stored here; it is applied to the file browser in Load.
        /// </summary>
        public MultiImage_Form(string strLanguage, string strBrowserPath)
        {
            InitializeComponent();

            _Language = strLanguage;

            _BrowserStartupPath = strBrowserPath;
        }

        private void MultiImage_Form_Load(object sender, EventArgs e)
        {
            mTestingShowErrorMessages = false;

            _Resize_replacefiles = true;

            _FileBrowser_Control._CurrentDirectory = _BrowserStartupPath;

            _strLabelResizedImagesText = "0/0";
        }

        private void MultiImage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The try/catch wraps the whole batch, so a failure on any file stops the remaining files.
        /// The catch clears the busy flag and hides the indicators so that a later click can start
        /// again.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ApplicationIsResizing == false)
                {
                    if (_FileBrowser_Control._SelectedImagesPath != null && _FileBrowser_Control._SelectedImagesPath.Length > 0)
                    {
                        _ApplicationIsResizing = true;

                        this.strPathOfImages = _FileBrowser_Control._SelectedImagesPath;

                        pictureBox_Working.Visible = true;
                        pictureBox_Working.Refresh();

                        label_progress.Visible = true;
                        label_progress.Refresh();

                        _ApplicationIsResizing = true;
                        _ResizeImages();
                        _ApplicationIsResizing = false;

                        pictureBox_Working.Visible = false;
                        label_progress.Visible = false;

                        // The count has the form "resized/total". For example, "3/5" means two
                        // files produced a zero dimension and were skipped.
                        if (_Language == "cz")
                            MessageBox.Show("Počet zvětšených/zmenšených obrázku = " + _strLabelResizedImagesText);
                        else
                            MessageBox.Show("Number of resized images = " + _strLabelResizedImagesText);

                        string strActualDirBrowser  = _FileBrowser_Control._CurrentDirectory;
                        _FileBrowser_Control._CurrentDirectory = strActualDirBrowser;
                    }
                    else
                    {
                        if (_Language == "cz")
                            MessageBox.Show("Nejdříve zadejte obrázky !!");
                        else
                            MessageBox.Show("Select pictures first !!");
                    }
                }
            }
            catch (Exception exc)
            {
                _ApplicationIsResizing = false;
                pictureBox_Working.Visible = false;
                label_progress.Visible = false;

                if( mTestingShowErrorMessages == true)
                    MessageBox.Show( exc.ToString());
                else
                    MessageBox.Show(exc.Message);

                return;
            }
        }

        /// <summary>
        /// Close is blocked only while _ApplicationIsResizing is true.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            if (_ApplicationIsResizing == true)
            {
                if(_Language == "cz")
                    MessageBox.Show("Nemůžete zavřít aplikaci, protože stále ještě probíhá zmenšováni/zvětšování!");
                else 
                    MessageBox.Show("Can't close application, because resizing is in progress!");
            }
            else
                this.Close();
        }

        private void checkBox_KeepOriginals_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox_KeepOriginals.Checked == true)
                _Resize_replacefiles = false;
            else
                _Resize_replacefiles = true;
        }

        /// <summary>
        /// Switches the label, checkbox and tooltip texts to Czech or English and passes the
        /// language to the file browser. The texts change only when this method is called.
        /// </summary>
        public void _LanguageChange()
        {
            if (_Language == "cz")
            {
                label_LongestSide.Text = "Velikost nejdelší strany";
                checkBox_KeepOriginals.Text = "Nemazat originální obrázky";

                toolTip1.SetToolTip(button_OK, "Zmenši/Zvětši vybrané obrázky.");
                toolTip1.SetToolTip(button_Close, "Zavři tuto aplikaci.");
            }
            else
            {
                label_LongestSide.Text = "Size of longest side";
                checkBox_KeepOriginals.Text = "Keep original pictures";

                toolTip1.SetToolTip(button_OK, "Resize selected images.");
                toolTip1.SetToolTip(button_Close, "Close this application.");
            }

            _FileBrowser_Control._Language = _Language;
        }

        /// <summary>
        /// Scales every path in strPathOfImages and updates the progress label before and after
        /// each file. Refresh is called each time because the loop blocks the UI thread, so the
        /// label would not repaint otherwise.
        /// </summary>
        private void _ResizeImages()
        {
            int intResizedImagesCounter = 0;
            int intAllResizedImages = this.strPathOfImages.Length;

            if (strPathOfImages != null && strPathOfImages.Length > 0)
            {
                int intNewWidthValue = new int();
                int intNewHeightValue = new int();
                FileInfo fileInfoImg;
                Bitmap originalImage;
                Bitmap resizedImage;

                string strPathOfImage;
                string strFolder;
                string strFile;

                decimal decTemp;
                decimal decTemp2;

                ImageFormat actualImageFormat;

                foreach (string pathOfImage in strPathOfImages)
                {
                    strPathOfImage = pathOfImage;

                    // Shows the count of files finished before the current one starts, for example
                    // "2/5" while the third file is being processed.
                    _strLabelResizedImagesText = intResizedImagesCounter.ToString() + "/" + intAllResizedImages.ToString();
                    label_progress.Text = _strLabelResizedImagesText;
                    label_progress.Refresh();

                    //---------------------------------------------------------------------
                    ///---- Resizing begin-----
                    fileInfoImg = new FileInfo(strPathOfImage);
                    strFolder = fileInfoImg.DirectoryName;
                    strFile = fileInfoImg.Name;
                    fileInfoImg = null;

                    _ResizingImage_Save = false;

                    // GDI+ keeps the source file open while this Bitmap exists. That is why the
                    // Bitmap is disposed before the resized copy is saved to the same path.
                    originalImage = new Bitmap(strPathOfImage, true);

                    //---------------------------------------------------------------
                    ///---- Counting new resize Values -----
                    originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

                    // The scale factor is the longest side divided by the target, and the shorter
                    // side is divided by the same factor and truncated. For example, 4000x3000
                    // with a target of 800 gives a factor of 5, so the result is 800x600. A
                    // portrait image of 1200x1600 with a target of 400 gives a factor of 4, so the
                    // result is 300x400. A box value of 0 makes the decimal division throw
                    // DivideByZeroException, which the button's catch reports.
                    if (originalImage.Width >= originalImage.Height)
                    {
                        decTemp = (decimal)originalImage.Width / (decimal)numericUpDown_LongestSize.Value;
                        decTemp2 = (decimal)originalImage.Height / decTemp;
                        intNewHeightValue = (int)(decTemp2);
                        intNewWidthValue = (int)numericUpDown_LongestSize.Value;
                    }
                    else
                    {
                        decTemp = (decimal)originalImage.Height / (decimal)numericUpDown_LongestSize.Value;
                        decTemp2 = (decimal)originalImage.Width / decTemp;
                        intNewWidthValue = (int)(decTemp2);
                        intNewHeightValue = (int)numericUpDown_LongestSize.Value;
                    }

                    // A very thin image can truncate to 0 on its short side. For example, 3000x20
                    // with a target of 100 gives 20/30, which is 0. Such a file is skipped, left
                    // unchanged, and not counted.
                    if (intNewWidthValue != 0 && intNewHeightValue != 0)
                    { 
                        this._ResizingImage_Width = intNewWidthValue;
                        this._ResizingImage_Height = intNewHeightValue;
                    
                        if (originalImage != null)
                        {
                            // This constructor scales the whole source image to the new size.
                            // RawFormat is read before disposal so that the copy can be written in
                            // the source's format.
                            resizedImage = new Bitmap(originalImage, intNewWidthValue, intNewHeightValue);
                            actualImageFormat = originalImage.RawFormat;

                            originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

                            // The Bitmap must be disposed before Save below; otherwise overwriting
                            // the source path fails while the file is still held open.
                            originalImage.Dispose();
                            originalImage = null;

                            resizedImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            resizedImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            // With keep-originals on, a file such as "photo.jpg" gets a sibling
                            // "Resized_photo.jpg" in the same folder.
                            if (this._Resize_replacefiles == true)
                            {
                                resizedImage.Save(Path.Combine(strFolder, strFile), actualImageFormat);
                            }
                            else
                                resizedImage.Save(Path.Combine(strFolder, "Resized_" + strFile), actualImageFormat);
                            resizedImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            resizedImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        
                            // Only images that were actually saved are counted.
                            intResizedImagesCounter = intResizedImagesCounter + 1;

                            resizedImage.Dispose();
                            resizedImage = null;
                        }
                    }
                    else
                    {
                        // Clears the last-used size fields so they do not keep values from a
                        // previous file.
                        this._ResizingImage_Width = 0;
                        this._ResizingImage_Height = 0;
                        this._ResizingImage_Save = false;

                        originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

                        originalImage.Dispose();
                        originalImage = null;
                    }

                    // Shows the count after the current file, for example "3/5" once the third
                    // file has been saved.
                    _strLabelResizedImagesText = intResizedImagesCounter.ToString() + "/" + intAllResizedImages.ToString();
                    label_progress.Text = _strLabelResizedImagesText;
                    label_progress.Refresh();



                    ///-----------------Resizing end---------
                }
            }

            // Leaves the final count on the label; button_OK_Click hides the label and shows the
            // same count in a message box.
            label_progress.Text = _strLabelResizedImagesText;
            label_progress.Refresh();
        }
    }
}

/*
 * Runs a colour-level correction over a list of image files on a BackgroundWorker and writes each
 * result as a new file, showing per-file status in a virtual list view. ShowStep resets the shared
 * state, sizes the list and progress bar, and starts the worker. worker_DoWork walks Files and
 * calls Convert for each file, which loads, corrects, optionally resizes and saves it. Worker and
 * UI share Files, isCanceled and currentIndex: the worker updates each item's Status and ImgIndex
 * and calls ReportProgress, and the UI-thread handler redraws the list, label and bar from those
 * values. Cancellation is a flag the worker checks between files.
 */
using System;
using System.Collections.Generic;
using CommonLibrary;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

using EasyWhiteBalanceCorrector.Properties;
using EasyWhiteBalanceCorrector.Classes;
using CommonLibrary.Components;
using LogLibrary;

namespace EasyWhiteBalanceCorrector.Components
{
    public class ucProgressStep : CommonLibrary.Components.Steps.ucStep
    {
        /// <summary>
        /// A file record with a status text and an icon index. ImgIndex picks the row icon from
        /// tempList: 0 success, 1 error, 2 waiting and 3 in process, as set by the constructor,
        /// worker_DoWork and Convert.
        /// </summary>
        public class FileItem : CommonLibrary.BaseClasses.FileRecordBase
        {
            public string Status { get; set; }
            public Bitmap Preview { get; set; }
            public int ImgIndex { get; set; }

            public FileItem()
            {
                Preview = null;
                // A new item starts as waiting (icon 2) with the translated "Wait" status until
                // the worker reaches it.
                ImgIndex = 2;
                Status = StringTranslator.Translate("Wait");
            }
        }

        public class BufferedListBox : System.Windows.Forms.ListBox
        {
            public BufferedListBox()
            {
                // Double buffering lets the list redraw without painting straight to the screen.
                this.DoubleBuffered = true;
            }
        }

        private CommonLibrary.Components.ucBufferedPanel ucProgressPanel;
        private Button btnCancel;
        private ucBuferedListView lvProgress;
        private ColumnHeader clmName;
        private ColumnHeader clmStatus;

        public string LastFolder { get; set; }

        private BackgroundWorker worker = new BackgroundWorker();

        /// <summary>
        /// Set by the Stop button, by disposal or by the trial check. The worker reads it only
        /// before and after each file, so a stop takes effect once the current file has finished.
        /// </summary>
        private bool isCanceled = false;
        /// <summary>
        /// The number of files finished so far, advanced only by the worker. ProgressChanged uses
        /// it to pick the row to scroll to and to set the label and the bar.
        /// </summary>
        private int currentIndex = 0;
        private string CloseConfirmationTitle = StringTranslator.Translate("Confirmation");
        private string CloseConfirmationText = StringTranslator.Translate("Are you sure you want to stop progress?");

        /// <summary>
        /// Must be set before ShowStep, which does nothing while it is null. Its Count sets the
        /// list size and the bar maximum, and adding or removing items during a run makes the
        /// worker's foreach throw.
        /// </summary>
        public List<FileItem> Files { get; set; }

        /// <summary>
        /// Clamped to 1..100 at the start of each run and passed to the encoder as the Quality
        /// parameter.
        /// </summary>
        private long compression = 100;
        /// <summary>
        /// savetype selects the encoder in Convert, and extension is placed after the dot in the
        /// output name.
        /// </summary>
        private SupportedImageFormat.SupportedImageTypes savetype = SupportedImageFormat.SupportedImageTypes.JPEG;
        private string extension = "jpg";
        private ColumnHeader clmSize;
        private ColumnHeader clmPath;
        private ImageList tempList;
        private Label lblProgress;
        private ProgressBar pbProgress;
        private System.ComponentModel.IContainer components = null;

        public ucProgressStep()
        {
            InitializeComponent();

            // The handlers are attached once here, so each ShowStep only needs to call
            // RunWorkerAsync.
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.WorkerReportsProgress = true;

            // In virtual mode the list stores no rows of its own and asks
            // lvProgress_RetrieveVirtualItem for each visible index.
            this.lvProgress.VirtualMode = true;
            this.lvProgress.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(lvProgress_RetrieveVirtualItem);
            // Disposing the control sets the cancel flag, so a running worker stops after its
            // current file.
            this.Disposed += new EventHandler(ucProgressStep_Disposed);
        }

        /// <summary>
        /// Builds a row from Files at the requested index, reading the item under a lock on Files.
        /// An index out of range gives a blank row with the same four cells, so the list always
        /// receives a complete item.
        /// </summary>
        private void lvProgress_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            e.Item = new ListViewItem();
            FileItem item = null;
            if (e.ItemIndex < Files.Count && e.ItemIndex >= 0)
            {
                lock (Files)
                {
                    item = Files[e.ItemIndex];
                }
            }
            if (item != null)
            {
                e.Item.Text = item.Name;
                e.Item.SubItems.Add(item.Path);
                e.Item.SubItems.Add(item.Length.ToString());
                e.Item.SubItems.Add(item.Status);
                e.Item.ImageIndex = item.ImgIndex;
                // Icon 3 marks the file being processed. Its row also gets a light green
                // background so it stands out.
                if (e.Item.ImageIndex == 3)
                {
                    e.Item.BackColor = Color.FromArgb(233, 255, 224);
                }
            }
            else
            {
                e.Item.Text = "";
                e.Item.SubItems.Add("");
                e.Item.SubItems.Add("");
                e.Item.SubItems.Add("");
            }
        }

        void ucProgressStep_Disposed(object sender, EventArgs e)
        {
            this.isCanceled = true;
        }

        /// <summary>
        /// Runs on the UI thread and does nothing once the control has no form. currentIndex points
        /// at the next file to process. With 5 files it reaches 5 after the last file, which fails
        /// the size check, so there is no scroll, the label reads "5 of 5" and the bar is full.
        /// </summary>
        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.FindForm() != null)
            {
                if (currentIndex < lvProgress.VirtualListSize)
                    this.lvProgress.Items[currentIndex].EnsureVisible();
                this.lvProgress.Invalidate();
                lblProgress.Text = string.Format(StringTranslator.Translate("{0} of {1}"), currentIndex, Files.Count);
                pbProgress.Value = currentIndex;
            }
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when DoWork returns, whether it finished, broke on cancel or threw. isCanceled
            // then selects the closing text, and it is also true when the trial check stopped the
            // run.
            this.BtnsEnableChange(false, true);

            ucProgressPanel.Visible = false;

            if (this.isCanceled)
                this.StepBottomText = StringTranslator.Translate("Correction is Cancelled. Click Next to continue...");
            else
                this.StepBottomText = StringTranslator.Translate("Correction is complete. Click Next to continue...");
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A Compression setting of 0 becomes 1, and 250 becomes 100.
            compression = Math.Max(1, Settings.GetSettings().Compression);
            if (compression > 100)
                compression = 100;

            foreach (FileItem f in Files)
            {
                try
                {
                    if (!this.isCanceled)
                    {
                        // The file is marked in process and redrawn before Convert starts, so its
                        // row is highlighted while it is worked on.
                        f.ImgIndex = 3;
                        f.Status = StringTranslator.Translate("In Process");
                        worker.ReportProgress(0, null);

                        Convert(f);

                        // Checked after each file, so an expired trial stops the run before the
                        // next file begins.
                        if (!this.isCanceled)
                            this.isCanceled = CommonLibrary.Classes.Limitation.GetInstance().TrialExpired(Properties.Resources.app, 0);
                    }
                    else
                    {
                        // Only the first file reached after a stop is marked "Canceled". The break
                        // skips currentIndex++, and later files keep "Wait".
                        f.Status = StringTranslator.Translate("Canceled");
                        break;
                    }
                }
                catch (Exception ex)
                {
                    Log.Write(ex, Log.LogLevels.all);
                    f.Status = ex.Message;
                    f.ImgIndex = 1;
                }
                // Counts failed files as well as successful ones, so the bar always advances by
                // one per file.
                currentIndex++;
                worker.ReportProgress(0, null);
            }
        }

        public override void ShowStep()
        {
            // Resets the cancel flag and the finished-file count each time the step is shown, so a
            // step run or stopped before can run again.
            this.isCanceled = false;
            this.currentIndex = 0;
            this.StepBottomText = StringTranslator.Translate("Please wait while correction is performed");

            // A trailing " ..." shows that Stop will first ask for confirmation.
            btnCancel.Text = Settings.GetSettings().ConfirmProgressCancel ?
                StringTranslator.Translate("&Stop") + " ..." : StringTranslator.Translate("&Stop");
            // The worker starts only if BtnsEnableChange returns true and Files is set. Calling
            // RunWorkerAsync while the worker is still busy throws.
            if (this.BtnsEnableChange(false, false))
            {
                if (this.Files != null)
                {
                    this.lvProgress.VirtualListSize = this.Files.Count;
                    this.btnCancel.Enabled = true;
                    this.ucProgressPanel.Visible = true;

                    // The bar maximum matches the range currentIndex moves through, from 0 to
                    // Files.Count.
                    pbProgress.Maximum = Files.Count;
                    pbProgress.Value = 0;

                    worker.RunWorkerAsync();
                }
            }
            base.ShowStep();
        }
        void stretchColorLevels_progressChanged(object sender, EventArgs e)
        {
            // Passes sender as UserState. worker_ProgressChanged ignores it and redraws from
            // currentIndex only.
            worker.ReportProgress(0, sender);
        }

        #region processing image

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With confirmation turned off in settings, a click stops the run at once. Otherwise
            // only OK in the dialog stops it, and the button is then disabled so a stop cannot be
            // requested twice.
            if (!Settings.GetSettings().ConfirmProgressCancel ||
                MessageBox.Show(this, CloseConfirmationText, CloseConfirmationTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.isCanceled = true;
                btnCancel.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a free output path from the file's base name and the extension field. The target
        /// folder is used only when SaveInTarget is on and TargetFolder is non-empty, otherwise the
        /// source file's folder is used. A directory separator is appended when missing, and
        /// LastFolder records the folder chosen.
        /// </summary>
        private string GetNewFileName(FileItem file)
        {
            string ext = file.Extension;
            // Cuts the extension off the end of the name. If it does not occur, LastIndexOf
            // returns -1 and Remove throws.
            string name = file.Name.Remove(file.Name.LastIndexOf(ext));
            string path = string.Empty;
            if (!(CommonLibrary.BaseClasses.BaseSettings<CommonLibrary.Components.Steps.TargetFolderSettings>.GetSettings().SaveInTarget && 
                !string.IsNullOrEmpty(CommonLibrary.BaseClasses.BaseSettings<CommonLibrary.Components.Steps.TargetFolderSettings>.GetSettings().TargetFolder)))
            { path = file.Path; }
            else
            {path = CommonLibrary.BaseClasses.BaseSettings<CommonLibrary.Components.Steps.TargetFolderSettings>.GetSettings().TargetFolder; }
            if (path[path.Length - 1] != System.IO.Path.DirectorySeparatorChar)
                path = path + System.IO.Path.DirectorySeparatorChar;
            LastFolder = path;

            int number = 1;
            // If "a.jpg" and "a_1.jpg" already exist, the loop below returns "a_2.jpg".
            string fileName = string.Format("{0}{1}.{2}", path, name, extension);

            // Tries name_1, name_2 and so on after the plain name. Once the counter reaches 1000
            // it gives up and throws, so the worker marks the file with the message.
            while (System.IO.File.Exists(fileName))
            {
                fileName = string.Format("{0}{1}_{2}.{3}", path, name, number, extension);
                number++;
                // The throw comes right after "_999" is formed and before it is checked, so "_1"
                // through "_998" are the names actually tested.
                if (number == 1000)
                {
                    throw new Exception(StringTranslator.Translate("Error: Can not create file. More than 1000 files with the same name."));
                }
            }

            return fileName;
        }

        private static void SetPropertyItemString(Image srcImg, string value)
        {
        }

        /// <summary>
        /// The output name is computed first, so a naming exception reaches worker_DoWork's catch.
        /// Copying the loaded image into a new Bitmap lets the source be disposed, which releases
        /// the file that Image.FromFile keeps open. The copy is also the bitmap that Graphics draws
        /// on and that is saved.
        /// </summary>
        public void Convert(FileItem file)
        {
            string fileName = GetNewFileName(file);
            Bitmap img = null;
            try
            {
                using (Image source = Image.FromFile(file.GetFullPath()))
                    img = new Bitmap(source);
            }
            catch (Exception ex)
            {
                Log.Write(ex);

                // A load failure marks the file as an error and skips correction and saving. The
                // final ReportProgress still runs.
                file.Status = ex.Message;
                file.ImgIndex = 1;
            }
            if (img != null)
            {
                try
                {
                    worker.ReportProgress(0, null);

                    Graphics g = Graphics.FromImage(img);
                    // Demo mode replaces only the right half with the corrected pixels and draws a
                    // white divider. For a width of 800, the pixels from x 400 to 799 are replaced
                    // and the line is drawn at x 400.
                    if (Settings.GetSettings().UseDemoMode)
                    {
                        using (Bitmap corrected = BitmapStretchColorLevels.StretchColorLevel(img, Settings.GetSettings().PixelsSaturatedToBlack, Settings.GetSettings().PixelsSaturatedToWhite))
                            g.DrawImage(corrected,
                               new Rectangle(img.Width / 2, 0, img.Width / 2, img.Height), new Rectangle(img.Width / 2, 0, img.Width / 2, img.Height), GraphicsUnit.Pixel);
                        g.DrawLine(Pens.White, img.Width / 2, 0, img.Width / 2, img.Height);
                    }
                    else
                    {
                        using (Bitmap corrected = BitmapStretchColorLevels.StretchColorLevel(img, Settings.GetSettings().PixelsSaturatedToBlack, Settings.GetSettings().PixelsSaturatedToWhite))
                            g.DrawImage(corrected,
                                new Rectangle(0, 0, img.Width, img.Height), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
                    }
                    g.Dispose();
                    worker.ReportProgress(0, null);

                    SetPropertyItemString(img, "EWBC");

                    // resize
                    if (Settings.GetSettings().UseReSize)
                    {
                        Bitmap resized = ResizeImage(img);
                        img.Dispose();
                        img = resized;
                    }
                    // save
                    ImageCodecInfo info;
                    // Any type other than BMP, GIF or TIFF, including the JPEG default, uses the
                    // JPEG encoder.
                    switch (savetype)
                    {
                        case SupportedImageFormat.SupportedImageTypes.BMP:
                            info = GetEncoder(ImageFormat.Bmp);
                            break;
                        case SupportedImageFormat.SupportedImageTypes.GIF:
                            info = GetEncoder(ImageFormat.Gif);
                            break;
                        case SupportedImageFormat.SupportedImageTypes.TIFF:
                            info = GetEncoder(ImageFormat.Tiff);
                            break;
                        default:
                            info = GetEncoder(ImageFormat.Jpeg);
                            break;
                    }
                    System.Drawing.Imaging.Encoder encoder = Encoder.Quality;
                    EncoderParameters encoderParameters = new EncoderParameters(1);
                    // compression is a long, so the long overload of EncoderParameter carries the
                    // Quality value.
                    EncoderParameter encoderParameter = new EncoderParameter(encoder, compression);
                    encoderParameters.Param[0] = encoderParameter;
                    img.Save(fileName, info, encoderParameters);

                    file.Status = StringTranslator.Translate("Success");
                    file.ImgIndex = 0;
                }
                catch (Exception ex)
                {
                    Log.Write(ex);

                    file.Status = ex.Message;
                    file.ImgIndex = 1;
                }
                finally
                {
                    img.Dispose();
                }
            }
            // Reports once more after success or failure, so the row's final status and icon are
            // redrawn.
            worker.ReportProgress(0, null);
        }

        /// <summary>
        /// Returns a new bitmap and leaves disposal of the input to the caller. In absolute mode
        /// the longer side becomes MaxSize and the other side is scaled with a rounding-up
        /// division; a square image takes the height branch. For 4000x3001 with MaxSize 1000, width
        /// is 1000 and height is (1000*3001+3999)/4000 = 751.
        /// </summary>
        public static Bitmap ResizeImage(Bitmap img)
        {
            Size destinationSize = img.Size;

            int size = Settings.GetSettings().MaxSize;
            if (Settings.GetSettings().AbsoluteSize)
            {
                if (destinationSize.Width > destinationSize.Height)
                {
                    destinationSize.Width = size;
                    destinationSize.Height = (destinationSize.Width * img.Height + img.Width - 1) / img.Width;
                }
                else
                {
                    destinationSize.Height = size;
                    destinationSize.Width = (destinationSize.Height * img.Width + img.Height - 1) / img.Height;
                }
            }
            else
            {
                // Scales before dividing, so width 1999 at 50 percent gives 999.
                destinationSize.Width = destinationSize.Width * Settings.GetSettings().Percentage / 100;
                destinationSize.Height = destinationSize.Height * Settings.GetSettings().Percentage / 100;
            }
            // Both dimensions are kept at 1 or more, so a tiny percentage or MaxSize cannot
            // produce an empty bitmap.
            destinationSize.Width = Math.Max(1, destinationSize.Width);
            destinationSize.Height = Math.Max(1, destinationSize.Height);
            Size sourceSize = destinationSize;
            int border = Settings.GetSettings().Border;
            // A border keeps the output at the destination size and shrinks the image inside it,
            // drawn on white. For 1000x750 with a border of 10, the image is scaled to 980x730 and
            // drawn at (10, 10).
            if (border > 0)
            {
                sourceSize.Width -= border * 2;
                sourceSize.Height -= border * 2;
                sourceSize.Width = Math.Max(1, sourceSize.Width);
                sourceSize.Height = Math.Max(1, sourceSize.Height);
                Bitmap newImg = new Bitmap(destinationSize.Width, destinationSize.Height);
                using (Graphics g = Graphics.FromImage(newImg))
                {
                    g.FillRectangle(Brushes.White, 0, 0, destinationSize.Width, destinationSize.Height);
                    using (Bitmap scaled = new Bitmap(img, sourceSize))
                        g.DrawImage(scaled, border, border);
                }
                return newImg;
            }
            else
            {
                //resize image
                return new Bitmap(img, destinationSize);//resize to exact size
            }
        }
        /// <summary>
        /// Returns the first codec in GetImageDecoders whose FormatID matches the format's Guid, or
        /// null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds tempList, so the image list is disposed along with the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// tempList's images are named in the order check, forbidden, clock and clock_run, so
        /// indexes 0 to 3 match the ImgIndex values used by the worker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProgressStep));
            this.ucProgressPanel = new CommonLibrary.Components.ucBufferedPanel();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lvProgress = new CommonLibrary.Components.ucBuferedListView();
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmPath = new System.Windows.Forms.ColumnHeader();
            this.clmSize = new System.Windows.Forms.ColumnHeader();
            this.clmStatus = new System.Windows.Forms.ColumnHeader();
            this.tempList = new System.Windows.Forms.ImageList(this.components);
            this.ucProgressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucProgressPanel
            // 
            this.ucProgressPanel.Controls.Add(this.pbProgress);
            this.ucProgressPanel.Controls.Add(this.lblProgress);
            this.ucProgressPanel.Controls.Add(this.btnCancel);
            this.ucProgressPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucProgressPanel.Location = new System.Drawing.Point(10, 394);
            this.ucProgressPanel.Name = "ucProgressPanel";
            this.ucProgressPanel.Size = new System.Drawing.Size(737, 35);
            this.ucProgressPanel.TabIndex = 10;
            // 
            // pbProgress
            // 
            this.pbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProgress.Location = new System.Drawing.Point(0, 6);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(400, 23);
            this.pbProgress.TabIndex = 12;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.Location = new System.Drawing.Point(406, 6);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(208, 23);
            this.lblProgress.TabIndex = 11;
            this.lblProgress.Text = "...";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::EasyWhiteBalanceCorrector.Properties.Resources.media_stop_red;
            this.btnCancel.Location = new System.Drawing.Point(620, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(117, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "S&top...";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lvProgress
            // 
            this.lvProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvProgress.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmName,
            this.clmPath,
            this.clmSize,
            this.clmStatus});
            this.lvProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProgress.FullRowSelect = true;
            this.lvProgress.GridLines = true;
            this.lvProgress.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvProgress.Location = new System.Drawing.Point(10, 10);
            this.lvProgress.Name = "lvProgress";
            this.lvProgress.Size = new System.Drawing.Size(737, 384);
            this.lvProgress.SmallImageList = this.tempList;
            this.lvProgress.TabIndex = 12;
            this.lvProgress.UseCompatibleStateImageBehavior = false;
            this.lvProgress.View = System.Windows.Forms.View.Details;
            // 
            // clmName
            // 
            this.clmName.Text = "Name";
            this.clmName.Width = 200;
            // 
            // clmPath
            // 
            this.clmPath.Text = "Path";
            this.clmPath.Width = 160;
            // 
            // clmSize
            // 
            this.clmSize.Text = "Size";
            this.clmSize.Width = 100;
            // 
            // clmStatus
            // 
            this.clmStatus.Text = "Status";
            this.clmStatus.Width = 260;
            // 
            // tempList
            // 
            this.tempList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tempList.ImageStream")));
            this.tempList.TransparentColor = System.Drawing.Color.Transparent;
            this.tempList.Images.SetKeyName(0, "check.png");
            this.tempList.Images.SetKeyName(1, "forbidden.png");
            this.tempList.Images.SetKeyName(2, "clock.png");
            this.tempList.Images.SetKeyName(3, "clock_run.png");
            // 
            // ucProgressStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvProgress);
            this.Controls.Add(this.ucProgressPanel);
            this.Name = "ucProgressStep";
            this.Size = new System.Drawing.Size(757, 434);
            this.ucProgressPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

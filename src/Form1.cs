using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Drawing;
using System.Text;
using System.IO;
using WindowsApplication1.My;
using System.Diagnostics;
using Microsoft.VisualBasic;
using System.ComponentModel;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace WindowsApplication1
{
    [DesignerGenerated()]
    public class Form1 : Form
    {
        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsApplication1.Form1));
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 84);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "FSX ";
            this.ResumeLayout(false);
        }

        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;

        internal virtual OpenFileDialog OpenFileDialog1
        {
            get
            {
                return _OpenFileDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OpenFileDialog1 = value;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string path = "";
            bool found;
            string additionalPath;
            string commonApp = "";
            int i = 0;
            string arg = "";
            additionalPath = "";
            foreach (var argument in My.MyProject.Application.CommandLineArgs)
            {
                if (i == 0)
                    additionalPath = argument;
                if (i == 1)
                    arg = argument;
                i = (i + 1);
            }

            if (string.Compare(additionalPath,"FSX",false)==0)
            {
                path = @"\Microsoft\FSX\dll.xml";
                commonApp = @"\Microsoft\FSX";
            }
            if (string.Compare(additionalPath,"P3D",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D\dll.xml";
                commonApp = @"\Lockheed Martin\Prepar3D";
            }
            if (string.Compare(additionalPath,"P3DV2",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D v2\dll.xml";
                commonApp = @"\Lockheed Martin\Prepar3D v2";
            }
            if (string.Compare(additionalPath,"P3DV3",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D v3\dll.xml";
                commonApp = @"\Lockheed Martin\Prepar3D v3";
            }
            if (string.Compare(additionalPath,"STEAM",false) == 0)
            {
                path = @"\Microsoft\FSX-SE\dll.xml";
                commonApp = @"\Microsoft\FSX-SE";
            }
            if (string.Compare(additionalPath,"P3DV4",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D v4\dll.xml";
                commonApp = @"\Lockheed Martin\Prepar3D v4";
            }
            string filePath = "";
            found = false;
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            filePath += (path.Trim());
            string directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + commonApp.Trim();
            if (Directory.Exists(directory) == false)
            {
                Close();
                return;
            }

            string line;
            try
            {
            {
                var withBlock = MyProject.Computer.FileSystem;
                string temp = withBlock.GetTempFileName().Trim();
                StreamWriter tempFile = withBlock.OpenTextFileWriter(temp, false, Encoding.GetEncoding("Windows-1252"));
                if (withBlock.FileExists(filePath.Trim()) == false)
                {
                    StreamWriter writer = withBlock.OpenTextFileWriter(filePath.Trim(), false);
                    writer.WriteLine("<?xml version=\"1.0\" encoding=\"Windows-1252\"?>");
                    writer.WriteLine("");
                    writer.WriteLine("<SimBase.Document Type=\"Launch\" version=\"1,0\">");
                    writer.WriteLine("   <Descr>Launch</Descr>");
                    writer.WriteLine("   <Filename>dll.xml</Filename>");
                    writer.WriteLine("   <Disabled>False</Disabled>");
                    writer.WriteLine("   <Launch.ManualLoad>False</Launch.ManualLoad>");
                    writer.WriteLine("");
                    writer.WriteLine("</SimBase.Document>");
                    writer.Close();
                }

                using (var sr = withBlock.OpenTextFileReader(filePath.Trim(), Encoding.GetEncoding("Windows-1252")))
                {
                while (sr.EndOfStream == false)
                {
                    line = sr.ReadLine();
                    if (line.Contains(arg))
                    {
                        found = true;
                    }

                    if (line.Contains("</SimBase.Document>") & found == false)
                    {
                        tempFile.WriteLine("");
                        tempFile.WriteLine("   <Launch.Addon>");
                        tempFile.WriteLine("      <Name>" + arg + "</Name>");
                        tempFile.WriteLine("      <Disabled>False</Disabled>");
                        tempFile.WriteLine("      <Path>.\\" + arg + ".dll</Path>");
                        tempFile.WriteLine("   </Launch.Addon>");
                        tempFile.WriteLine("");
                        tempFile.WriteLine(line);
                    }
                    else
                    {
                        tempFile.WriteLine(line);
                    }
                }
                tempFile.Close();
                sr.Close();
                }
                if (found == false)
                {
                    if(withBlock.FileExists(filePath.Trim()+".bak".Trim()))
                        withBlock.DeleteFile(filePath.Trim()+".bak".Trim());
                    withBlock.RenameFile(filePath.Trim(), "dll.xml.bak");
                    withBlock.CopyFile(temp, (withBlock.GetParentPath(filePath) + "\\dll.xml".Trim()));
                }
                withBlock.DeleteFile(temp);
                }


                if (string.Compare(additionalPath,"P3DV2",false) == 0 | string.Compare(additionalPath,"P3DV3",false) == 0 | string.Compare(additionalPath,"P3DV4",false) == 0)
                {
                    filePath = "";
                    found = false;
                    string progData = Environment.SystemDirectory;
                    filePath = string.Format("{1}",progData, progData.Substring(0,1)) + ":\\ProgramData" + path.Trim();
                    directory = string.Format("{1}", progData, progData.Substring(0, 1)) + ":\\ProgramData" + commonApp.Trim();
                    line = "";
                    {
                        var withBlock1 = MyProject.Computer.FileSystem;
                        string temp = withBlock1.GetTempFileName().Trim();
                        StreamWriter tempFile = withBlock1.OpenTextFileWriter(temp, false, Encoding.GetEncoding("Windows-1252"));
                        if (withBlock1.FileExists(filePath.Trim()) == false)
                        {
                            StreamWriter writer = withBlock1.OpenTextFileWriter(filePath.Trim(), false);
                            writer.WriteLine("<?xml version=\"1.0\" encoding=\"Windows-1252\"?>");
                            writer.WriteLine("");
                            writer.WriteLine("<SimBase.Document Type=\"Launch\" version=\"1,0\">");
                            writer.WriteLine("   <Descr>Launch</Descr>");
                            writer.WriteLine("   <Filename>dll.xml</Filename>");
                            writer.WriteLine("   <Disabled>False</Disabled>");
                            writer.WriteLine("   <Launch.ManualLoad>False</Launch.ManualLoad>");
                            writer.WriteLine("");
                            writer.WriteLine("</SimBase.Document>");
                            writer.Close();
                        }

                        using (var sr = withBlock1.OpenTextFileReader(filePath.Trim(), Encoding.GetEncoding("Windows-1252")))
                        {
                        while (sr.EndOfStream == false)
                        {
                            line = sr.ReadLine();
                            if (line.Contains(arg))
                            {
                                found = true;
                            }

                            if (line.Contains("</SimBase.Document>") & found == false)
                            {
                                tempFile.WriteLine("");
                                tempFile.WriteLine("   <Launch.Addon>");
                                tempFile.WriteLine("      <Name>" + arg + "</Name>");
                                tempFile.WriteLine("      <Disabled>False</Disabled>");
                                tempFile.WriteLine("      <Path>.\\" + arg + ".dll</Path>");
                                tempFile.WriteLine("   </Launch.Addon>");
                                tempFile.WriteLine("");
                                tempFile.WriteLine(line);
                            }
                            else
                            {
                                tempFile.WriteLine(line);
                            }
                        }
                        tempFile.Close();
                        sr.Close();
                        }
                        if (found == false)
                        {
                            if (withBlock1.FileExists(filePath.Trim() + ".bak".Trim()))
                                withBlock1.DeleteFile(filePath.Trim() + ".bak".Trim());
                            withBlock1.RenameFile(filePath.Trim(), "dll.xml.bak");
                            withBlock1.CopyFile(temp, (withBlock1.GetParentPath(filePath) + "\\dll.xml".Trim()));
                        }
                        withBlock1.DeleteFile(temp);
                    }
                }

                Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception UpdateAddonXML = ex;
                MessageBox.Show(UpdateAddonXML.Message);
                ProjectData.ClearProjectError();
            }

        }
    }
}

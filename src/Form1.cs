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
            string simulator;
            string simFolder = "";
            int i = 0;
            string addonName = "";
            simulator = "";
            foreach (var argument in My.MyProject.Application.CommandLineArgs)
            {
                if (i == 0)
                    simulator = argument;
                if (i == 1)
                    addonName = argument;
                i++;
            }

            if (string.Compare(simulator,"FSX",false)==0)
            {
                path = @"\Microsoft\FSX\dll.xml";
                simFolder = @"\Microsoft\FSX";
            }
            if (string.Compare(simulator,"P3D",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D\dll.xml";
                simFolder = @"\Lockheed Martin\Prepar3D";
            }
            if (string.Compare(simulator,"P3DV2",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D v2\dll.xml";
                simFolder = @"\Lockheed Martin\Prepar3D v2";
            }
            if (string.Compare(simulator,"P3DV3",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D v3\dll.xml";
                simFolder = @"\Lockheed Martin\Prepar3D v3";
            }
            if (string.Compare(simulator,"STEAM",false) == 0)
            {
                path = @"\Microsoft\FSX-SE\dll.xml";
                simFolder = @"\Microsoft\FSX-SE";
            }
            if (string.Compare(simulator,"P3DV4",false) == 0)
            {
                path = @"\Lockheed Martin\Prepar3D v4\dll.xml";
                simFolder = @"\Lockheed Martin\Prepar3D v4";
            }
            string filePath = "";
            found = false;
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            filePath += (path.Trim());
            string directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + simFolder.Trim();
            if (Directory.Exists(directory) == false)
            {
                Close();
                return;
            }

            string line;
            try
            {
            {
                var fileSystem = MyProject.Computer.FileSystem;
                string temp = fileSystem.GetTempFileName().Trim();
                StreamWriter tempFile = fileSystem.OpenTextFileWriter(temp, false, Encoding.GetEncoding("Windows-1252"));
                if (fileSystem.FileExists(filePath.Trim()) == false)
                {
                    StreamWriter writer = fileSystem.OpenTextFileWriter(filePath.Trim(), false);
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

                using (var sr = fileSystem.OpenTextFileReader(filePath.Trim(), Encoding.GetEncoding("Windows-1252")))
                {
                while (sr.EndOfStream == false)
                {
                    line = sr.ReadLine();
                    if (line.Contains(addonName))
                    {
                        found = true;
                    }

                    if (line.Contains("</SimBase.Document>") & found == false)
                    {
                        tempFile.WriteLine("");
                        tempFile.WriteLine("   <Launch.Addon>");
                        tempFile.WriteLine("      <Name>" + addonName + "</Name>");
                        tempFile.WriteLine("      <Disabled>False</Disabled>");
                        tempFile.WriteLine("      <Path>.\\" + addonName + ".dll</Path>");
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
                    if(fileSystem.FileExists(filePath.Trim()+".bak"))
                        fileSystem.DeleteFile(filePath.Trim()+".bak");
                    fileSystem.RenameFile(filePath.Trim(), "dll.xml.bak");
                    fileSystem.CopyFile(temp, fileSystem.GetParentPath(filePath) + "\\dll.xml");
                }
                fileSystem.DeleteFile(temp);
                }


                if (string.Compare(simulator,"P3DV2",false) == 0 | string.Compare(simulator,"P3DV3",false) == 0 | string.Compare(simulator,"P3DV4",false) == 0)
                {
                    found = false;
                    string systemDirectory = Environment.SystemDirectory;
                    filePath = systemDirectory.Substring(0, 1) + ":\\ProgramData" + path.Trim();
                    directory = systemDirectory.Substring(0, 1) + ":\\ProgramData" + simFolder.Trim();
                    {
                        var fileSystem = MyProject.Computer.FileSystem;
                        string temp = fileSystem.GetTempFileName().Trim();
                        StreamWriter tempFile = fileSystem.OpenTextFileWriter(temp, false, Encoding.GetEncoding("Windows-1252"));
                        if (fileSystem.FileExists(filePath.Trim()) == false)
                        {
                            StreamWriter writer = fileSystem.OpenTextFileWriter(filePath.Trim(), false);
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

                        using (var sr = fileSystem.OpenTextFileReader(filePath.Trim(), Encoding.GetEncoding("Windows-1252")))
                        {
                        while (sr.EndOfStream == false)
                        {
                            line = sr.ReadLine();
                            if (line.Contains(addonName))
                            {
                                found = true;
                            }

                            if (line.Contains("</SimBase.Document>") & found == false)
                            {
                                tempFile.WriteLine("");
                                tempFile.WriteLine("   <Launch.Addon>");
                                tempFile.WriteLine("      <Name>" + addonName + "</Name>");
                                tempFile.WriteLine("      <Disabled>False</Disabled>");
                                tempFile.WriteLine("      <Path>.\\" + addonName + ".dll</Path>");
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
                            if (fileSystem.FileExists(filePath.Trim() + ".bak"))
                                fileSystem.DeleteFile(filePath.Trim() + ".bak");
                            fileSystem.RenameFile(filePath.Trim(), "dll.xml.bak");
                            fileSystem.CopyFile(temp, fileSystem.GetParentPath(filePath) + "\\dll.xml");
                        }
                        fileSystem.DeleteFile(temp);
                    }
                }

                Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message);
                ProjectData.ClearProjectError();
            }

        }
    }
}

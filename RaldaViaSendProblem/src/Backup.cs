using System.Windows.Forms;
using System.IO;
using Ionic.Zip;

namespace RaldaVia.SendProblem
{
    public class Backup
    {
        /// <summary>
        /// Shows the problem form and, only on OK, adds the description and, with the Mill File
        /// box ticked, the file to the archive before asking where to save it. Closing any other
        /// way leaves the archive unchanged.
        /// </summary>
        public void ShowProblemDlg(ZipFile aZipFile, string aToZipFile, string aDescriptionTempDir, string aMillFile)
        {
            DevExpress.XtraEditors.XtraForm frmProblem = new XtraFormProblem();
            if (frmProblem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // An empty description writes no description.txt and adds nothing.
                if (((XtraFormProblem)frmProblem).MemoEdit.Text.Length > 0)
                {
                    StreamWriter aDescriptionFile = File.CreateText(aDescriptionTempDir + "\\description.txt");
                    aDescriptionFile.Write(((XtraFormProblem)frmProblem).MemoEdit.Text);
                    // Closing flushes the text so the file is complete when the archive reads it
                    // on save.
                    aDescriptionFile.Close();
                    // An empty directory path puts the entry at the archive root.
                    aZipFile.AddFile(aDescriptionTempDir + "\\description.txt", "");
                }
                // An empty string means no file, an unticked Mill File box leaves it out. Null
                // throws here.
                if (aMillFile.Length > 0 && ((XtraFormProblem)frmProblem).SendMillFile)
                {
                    aZipFile.AddFile(aMillFile, "");
                }
                BackupSystem(aZipFile, aToZipFile);
            }
        }

        /// <summary>
        /// Returns false, and saves nothing, when the user cancels the dialog.
        /// </summary>
        public bool BackupSystem(ZipFile aZipFile, string aToZipFile)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // Only the file name is proposed; the folder part is dropped.
            saveFileDialog1.FileName = Path.GetFileName(aToZipFile);
            saveFileDialog1.Filter = "System backup file (*.sbf)|*.sbf";
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.AddExtension = true;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                aZipFile.Save(saveFileDialog1.FileName);
                return true;
            }
            return false;
        }

        public bool RestoreSystem(string aDirectory)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "System backup file (*.sbf)|*.sbf";
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.AddExtension = true;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ZipFile zip = Ionic.Zip.ZipFile.Read(openFileDialog1.FileName);
                // Existing files in the target folder are replaced without asking.
                zip.ExtractAll(aDirectory, ExtractExistingFileAction.OverwriteSilently);
                return true;
            }
            return false;
        }
    }
}

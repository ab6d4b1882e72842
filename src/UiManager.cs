using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace AnalyzePhantom
{
    public class UiManager
    {
        /// <summary>
        /// Asks for the picture to analyse. Returns its full path, file name and lower-case
        /// extension with the dot; three empty strings when the dialog is cancelled.
        /// </summary>
        public List<string> ShowFileOpenDialog()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "분석할 영상 선택";
            dialog.Filter = "영상 파일 (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp|DICOM 파일 (*.dcm)|*.dcm";
            // The blueprint is read from the working folder, so the dialog must not move it.
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return new List<string> { "", "", "" };
            }
            return new List<string> { dialog.FileName, Path.GetFileName(dialog.FileName), Path.GetExtension(dialog.FileName).ToLower() };
        }
    }
}

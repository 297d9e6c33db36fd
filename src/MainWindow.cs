/*
 * Runs the text box contents through CleanSpecialCharacters when the button is clicked, shows the
 * result back in the box, and appends it as a line to a log file in the assembly's folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace PSTConverterWizard {
public partial class MainWindow : Form
{
    /// <summary>
    /// Ends with a directory separator so a file name can be appended directly.
    /// </summary>
    private string strInstallationPath = Path.GetDirectoryName(typeof(MainWindow).Assembly.Location) + Path.DirectorySeparatorChar;

    public MainWindow()
    {
        InitializeComponent();
    }

    private void btnClean_Click(object sender, EventArgs e)
    {
        string strText = txtText.Text;
        // Passed by reference, so the cleaned value replaces strText before it is shown and
        // logged.
        CleanSpecialCharacters(ref strText);
        txtText.Text = strText;
        WriteLog(strText);
    }

    #region "WRITE LOGS"
    /// <summary>Appends a message to the log file in the installation folder.</summary>
    /// <param name="message">String containing the message to write to the log file.</param>
    private void WriteLog(string message)
    {
        try
        {
            FileInfo fileLog;
            StreamWriter textStreamWriter;

            FileStream fs;
            
            // The log's file name is looked up from StringTable entry 1206.
            string strFileName = strInstallationPath + StringTable.Get(1206);
            fileLog = new FileInfo(strFileName);

            // A missing file is created, and an existing one is opened for appending so earlier
            // lines are kept.
            if (!fileLog.Exists)
            {
                fs = fileLog.Create();
            }
            else
            {
                fs = new FileStream(strFileName, FileMode.Append);
            }

            textStreamWriter = new StreamWriter(fs);
            textStreamWriter.WriteLine(message);
            textStreamWriter.Close();           
        }
        catch
        {
        }
    }
    #endregion
}
}

/*
 * Runs one update from a package path. It builds a Programmer on the given link, opens and parses
 * the package, and shows a message box and stops if either step fails. It then shows a modal start
 * dialog and shows the modal progress dialog only if that dialog returns OK.
 */
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace IAP
{
    public delegate void RestartDelegate();
    
    public static class IAPProgrammingExec
    {

        public static void Exec(string filePath, ICommInterface commInterface,Form parentForm,RestartDelegate restartDelegate)
        {

            IAP.Programmer programmer = new IAP.Programmer(commInterface);
            // Both forms share the one Programmer, so the state that parsing loads is the state
            // the progress form works on.
            using ProgrammerStartForm programmerStartForm = new ProgrammerStartForm(programmer);
            using ProgrammerProgressForm programmerProgressForm = new ProgrammerProgressForm(programmer);
            programmerStartForm.Restart = restartDelegate;

            if (programmer.OpenFile(filePath) == false)
            {
                MessageBoxEx.Show(parentForm, "文件打开失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (programmer.ParseFile() != ProgrammerExecStatus.Complete)
            {
                MessageBoxEx.Show(parentForm, "文件解析失败，请更换软件包!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            programmerStartForm.ShowDialog();
            // Closing or cancelling the start dialog ends the update without writing anything.
            if(programmerStartForm.DialogResult!=DialogResult.OK)
            {
                return;
            }
            programmerProgressForm.ShowDialog();
                
           }
    }
}

/*
 * Steps the user through welcome, firmware-file choice, start and progress screens by showing one
 * panel at a time and recording the current screen in m_State, which the Continue and Back
 * handlers switch on. Clicking the start region runs preparation on the UI thread: it writes the
 * embedded SDK DLL into the system folder and loads it. A worker thread then reads the chosen .bin
 * file and hands its bytes to FwUpdateModule. Results are marshalled back with Invoke to show a
 * final message. While buttonCancel is disabled, FormClosing refuses user and Task Manager close
 * requests.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using TBT_FW_Update_Tool.Properties;


namespace TBT_FW_Update_Tool
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Path copied from textBox1 when leaving the file screen; it is not checked here, so an
        /// empty or bad path only shows up later as AnotherError when the worker fails to open it.
        /// </summary>
        string FWfile;

        /// <summary>
        /// A new thread is created on each UpdateProcessEntry call and runs DoUpdate.
        /// </summary>
        Thread m_UpdateThread;

        //State related fields
        programFlowState m_State;

        public MainWindow()
        {
            // Must run before ShowWelcomeScreen, which touches the controls it creates.
            InitializeComponent();
            m_State = programFlowState.WelcomeScreen;
            this.ShowWelcomeScreen();
            this.Text = "Thunderbolt™ Firmware Update utility";
        }

        /// <summary>
        /// Each Show* method sets panel visibility and button states, then stores the matching
        /// state; Continue and Back depend on m_State agreeing with the visible panel.
        /// </summary>
        private void ShowWelcomeScreen()
        {
            this.panelWelcome.Visible = true;
            this.panelChooseFile.Visible = false;
            this.panelStartProcess.Visible = false;
            this.panelProgress.Visible = false;

            this.buttonBack.Enabled = false;
            this.buttonContinue.Enabled = true;
            this.buttonContinue.Visible = true;
            this.buttonCancel.Enabled = true;

            m_State = programFlowState.WelcomeScreen;
        }

        private void ShowFileChooseScreen()
        {
            this.panelWelcome.Visible = false;
            this.panelStartProcess.Visible = false;
            this.panelProgress.Visible = false;
            this.panelChooseFile.Visible = true;

            this.buttonBack.Enabled = true;
            this.buttonContinue.Enabled = true;
            this.buttonContinue.Visible = true;
            this.buttonCancel.Enabled = true;

            m_State = programFlowState.FileChooseScreen;
        }

        /// <summary>
        /// Continue is hidden here because the update starts by clicking panelStartFwUpdateProcess,
        /// not through Continue.
        /// </summary>
        private void ShowStartingScreen()
        {
            this.panelWelcome.Visible = false;
            this.panelChooseFile.Visible = false;
            this.panelStartProcess.Visible = true;
            this.panelProgress.Visible = false;

            this.buttonBack.Enabled = true;
            this.buttonContinue.Enabled = false;
            this.buttonContinue.Visible = false;
            this.buttonCancel.Enabled = true;

            m_State = programFlowState.StartingScreen;
        }

        /// <summary>
        /// panelChooseFile is left alone, since this screen is only reached from the starting
        /// screen where it is already hidden. Disabling Cancel also arms the FormClosing guard.
        /// </summary>
        private void ShowProgressScreen()
        {
            this.panelWelcome.Visible = false;
            this.panelStartProcess.Visible = false;
            this.panelProgress.Visible = true;

            this.buttonBack.Enabled = false;
            this.buttonContinue.Enabled = false;
            this.buttonContinue.Visible = false;
            this.buttonCancel.Enabled = false;

            m_State = programFlowState.ProgressScreen;
        }

        /// <summary>
        /// Only the first two screens advance. Example: on FileChooseScreen with textBox1 holding
        /// "C:\fw.bin", that path goes into FWfile and the starting screen appears. In
        /// StartingScreen Continue is hidden, and ProgressScreen falls to the default no-op.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            // This code gets run when the [Continue] button is clicked      
            switch (m_State)
            {
                case programFlowState.WelcomeScreen:
                    this.ShowFileChooseScreen();
                    break;
                case programFlowState.FileChooseScreen:
                    this.FWfile = textBox1.Text;
                    this.ShowStartingScreen();
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Order matters: the progress screen is shown first, preparation then runs synchronously
        /// on the UI thread, and only on success is the worker started. A failure is reported
        /// straight away and no thread is created.
        /// </summary>
        private void UpdateProcessEntry(bool certified)
        {
            // this call changes sequence of forms and display (invokes/replaces them in GUI )
            // so it must be executed from the main form execution context
            ShowProgressScreen();

            // here we prepare system and check all requirements before we execute update
            FwUpdateExecStatus resultStatusCode = DoPreparations();

            if (resultStatusCode != FwUpdateExecStatus.UpdateSuccess)
            {
                this.FinalGuiUpdate(resultStatusCode);
                return;
            }

            // Update process is started in a new thread, since it activates Invoker method to display progress on GUI    
            // if we run it here, it may cause GUI update from wrong thread    
            m_UpdateThread = new Thread(DoUpdate);
            m_UpdateThread.Start();
        }

        // Prepares everything for update, everything I must(and can)do before actually executing Firmware update
        // This is called from the form's thread, so it can lock form's buttons to prevent mistakings
        // also unpacks files and loads needed dlls)
        private FwUpdateExecStatus DoPreparations()
        {
            try
            {
                // These buttons are already disabled by ShowProgressScreen; keeping Cancel
                // disabled keeps closing blocked while files are unpacked and loaded.
                this.buttonCancel.Enabled = false;
                this.buttonContinue.Enabled = false;

                FwUpdateExecStatus unpackStatus = this.UnpackFiles();
                if (unpackStatus != FwUpdateExecStatus.UpdateSuccess)
                {
                    return unpackStatus;
                }

                // LoadDll runs only after UnpackFiles has written the DLL; any nonzero return
                // becomes DllLoadFailure.
                uint resultStatus = FwUpdateDllApi.LoadDll();
                if (resultStatus != 0)
                {
                    return FwUpdateExecStatus.DllLoadFailure;
                }

                return FwUpdateExecStatus.UpdateSuccess;
            }
            catch (Exception)
            {
                // Any exception during preparation collapses to AnotherError, with no further
                // detail.
                return FwUpdateExecStatus.AnotherError;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Every status, success or not, ends in FinalGuiUpdate, so the
        /// window always leaves the busy state.
        /// </summary>
        private void DoUpdate()
        {
            FwUpdateExecStatus updateStatus = ExecuteUpdateFlow();
            this.FinalGuiUpdate(updateStatus);
        }

        /// <summary>
        /// Invoke runs the delegate on the UI thread and blocks the caller until it finishes; when
        /// called from the UI thread itself, it runs inline. Re-enabling Cancel (now labelled
        /// Finish) lifts the closing guard. Statuses map to three messages: success,
        /// NoDriverLoaded, and a generic failure for everything else.
        /// </summary>
        private void FinalGuiUpdate(FwUpdateExecStatus status)
        {
            this.Invoke((MethodInvoker)delegate { //need to be executed from the UI thread context, since it deals with Forms/GUI 
                this.buttonCancel.Enabled = true;
                this.buttonCancel.Text = "Finish";

                if (status == FwUpdateExecStatus.UpdateSuccess)
                {//update OK
                    this.labelProgressMessage.Text = "Firmware was updated successfully";
                }
                else
                {
                    if (status == FwUpdateExecStatus.NoDriverLoaded)
                    {//device was not loaded
                        this.labelProgressMessage.Text = "Firmware update was aborted due to no Thunderbolt™ devices connected to the system";
                    }
                    else
                    {//other error
                        this.labelProgressMessage.Text = "Firmware update failed. Make sure that at least one Thunderbolt™ device is connected and retry.\nIf the problem persists - contact your PC vendor for support.";
                    }
                }


                // Forces an immediate repaint so the final message shows at once.
                this.Update();
            });
        }

        private FwUpdateExecStatus ExecuteUpdateFlow()
        {
            try
            {

                FwUpdateExecStatus result = FwUpdateExecStatus.UpdateSuccess;

                // Repaints the progress screen before the long blocking work starts.
                this.Invoke((MethodInvoker)delegate { this.Update(); });//need to be executed from the UI thread context, since it deals with Forms/GUI
                FwUpdateModule updateModule = new FwUpdateModule();
                int fileLength;
                FileStream fs;
                byte[] FwImg;
                
                try
                {//read file 
                    // The whole file is read into memory in one call. Any exception here, such as
                    // a missing file, empty path or a failure inside updateModule, returns
                    // AnotherError.
                    fs = new FileStream(this.FWfile, FileMode.Open, FileAccess.Read);
                    fileLength = (int)fs.Length;
                    BinaryReader br = new BinaryReader(fs);
                    FwImg = br.ReadBytes(fileLength);
                    br.Close();
                    
                    result = updateModule.ExecuteUpdateFlow(FwImg);
                }
                catch (Exception)
                {//file was somehow corrupted
                    return FwUpdateExecStatus.AnotherError;
                }

                //GUI stuff
                if (result == FwUpdateExecStatus.NoDriverLoaded)
                {
                    //probably, no Fw on the HBA and no need for NVM activation
                    this.Invoke((MethodInvoker)delegate { this.labelProgressMessage.Text = "Firmware update is canceling..."; });
                }
                // For NoDriverLoaded the "canceling" text is only brief, because FinalGuiUpdate
                // then replaces it with its own no-device message.
                return result;
            }
            catch (Exception)
            {
                return FwUpdateExecStatus.AnotherError;
            }
        }

        private FwUpdateExecStatus UnpackFiles()
        {

            try
            {
                // Writes the embedded Win32 SDK bytes to FwUpdateSdk.dll in the Windows system
                // folder, which requires write access there; any exception becomes
                // FileUnpackFailure.
                SaveResourceToDisc(Resources_x86.FwUpdateSdkWin32, Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\FwUpdateSdk.dll");
                return FwUpdateExecStatus.UpdateSuccess;
            }
            catch (Exception)
            {
                return FwUpdateExecStatus.FileUnpackFailure;
            }
        }

        /// <summary>
        /// The Delete step is required because FileMode.CreateNew throws if the file exists;
        /// File.Delete does not throw for a missing file. Other exceptions propagate to
        /// UnpackFiles.
        /// </summary>
        private void SaveResourceToDisc(byte[] resource, string resourceFile)
        {
            // Existing resource files may be write protected
            File.Delete(resourceFile);
            Stream Resource = new FileStream(resourceFile, FileMode.CreateNew, FileAccess.Write, FileShare.Write);
            Resource.Write(resource, 0, resource.Length);
            Resource.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Application.Exit closes with CloseReason.ApplicationExitCall, which the FormClosing
            // guard does not block; the button itself is disabled while work is running.
            Application.Exit();
        }

        /// <summary>
        /// buttonCancel.Enabled acts as the "not busy" flag. Only UserClosing and
        /// TaskManagerClosing are cancelled while busy; other reasons, such as Windows shutdown,
        /// still close the form.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.buttonCancel.Enabled)
            {

                if (e.CloseReason == CloseReason.TaskManagerClosing || e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    MessageBox.Show("Please wait until the Thunderbolt™ Firmware Update finishes it's activity and exit it using Finish button. Terminating it in other ways may leave your system in an unpredicted state.", "Thunderbolt™ Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Mirrors Continue in reverse; Welcome and Progress have no previous screen, and Back is
        /// disabled on both.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            // This code gets run when the [Back] button is clicked
            switch (m_State)
            {
                case programFlowState.FileChooseScreen:
                    this.ShowWelcomeScreen();
                    break;
                case programFlowState.StartingScreen:
                    this.ShowFileChooseScreen();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The same hover handlers are attached to the panel, its picture and both labels, so the
        /// whole region reacts as a single button.
        /// </summary>
        private void panelStartFwUpdateProcess_MouseLeave(object sender, EventArgs e)
        {
            panelStartFwUpdateProcess.BackColor = Color.White;
            labelCertQuestionWinOnlyMain.BackColor = Color.White;
            labelCertQuestionWinOnlySmall.BackColor = Color.White;
            labelCertQuestionWinOnlyMain.ForeColor = Color.MidnightBlue;
            labelCertQuestionWinOnlySmall.ForeColor = Color.MidnightBlue;
        }

        private void panelStartFwUpdateProcess_MouseEnter(object sender, EventArgs e)
        {
            panelStartFwUpdateProcess.BackColor = Color.Snow;
            labelCertQuestionWinOnlyMain.BackColor = Color.Snow;
            labelCertQuestionWinOnlySmall.BackColor = Color.Snow;
            labelCertQuestionWinOnlyMain.ForeColor = Color.RoyalBlue;
            labelCertQuestionWinOnlySmall.ForeColor = Color.RoyalBlue;

        }

        /// <summary>
        /// Shows a border while the button is pressed; MouseUp removes it.
        /// </summary>
        private void panelStartFwUpdateProcess_MouseDown(object sender, MouseEventArgs e)
        {
            this.panelStartFwUpdateProcess.BorderStyle = BorderStyle.FixedSingle;

        }

        private void panelStartFwUpdateProcess_MouseUp(object sender, MouseEventArgs e)
        {
            this.panelStartFwUpdateProcess.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// A click anywhere in the region starts the update; the region is only visible on the
        /// starting screen.
        /// </summary>
        private void panelStartFwUpdateProcess_MouseClick(object sender, MouseEventArgs e)
        {

            this.UpdateProcessEntry(true);
        }

        private void buttonBrowseFiles_Click(object sender, EventArgs e)
        {
            // Only OK copies the chosen path, so cancelling the dialog keeps whatever the text box
            // already holds.
            DialogResult dr = this.openFileDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox1.Text = this.openFileDialog.FileName;
            }
        }
    }
}

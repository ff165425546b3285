/*
 * Lets the user pick or drop one video, asks for a save folder, then runs the bundled ffmpeg.exe
 * on a worker thread to write one PNG per second of video into a new subfolder. The converting
 * flag, set by ConvertVideo, refuses a second start from the button or a drop and cancels closing
 * the form until the run ends. Extract throws on failure and ConvertVideo shows the message; its
 * finally block re-enables input either way.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AwelvoNixVideoToImageConverter {
    public partial class Form1 : Form
    {
        /// <summary>
        /// True from just before the output folder is created until ConvertVideo's finally block
        /// runs.
        /// </summary>
        private bool converting;
        /// <summary>
        /// Used only to find the folder dialog's window once it is open.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetLastActivePopup")]
        static extern IntPtr GetLastActivePopup(IntPtr window);
        [DllImport("user32.dll", EntryPoint = "SetWindowText", CharSet = CharSet.Unicode)]
        static extern bool SetWindowText(IntPtr window, string text);
        /// <summary>
        /// Clicks and drops both end in ConvertVideo.
        /// </summary>
        public Form1(){InitializeComponent();this.AllowDrop=true;textBoxVideoPath.ReadOnly=true;progressBar1.Visible=false;
            // While converting, Effect keeps its default, so the drop is refused.
            this.DragEnter += (sender,e)=>{if(!converting && e.Data.GetDataPresent(DataFormats.FileDrop))e.Effect=DragDropEffects.Copy;};
            // Only the first dropped path is used.
            this.DragDrop += async (sender,e)=>{var dropped=e.Data.GetData(DataFormats.FileDrop) as string[];if(dropped!=null && dropped.Length>0){textBoxVideoPath.Text=dropped[0];await ConvertVideo(dropped[0]);}};
            this.FormClosing += (sender,e)=>{if(converting){e.Cancel=true;MessageBox.Show(this,"Please wait for the conversion to finish.");}};}
        private async void ButtonExtractFrames_Click(object sender,EventArgs e){if(converting)return;using(var picker=new OpenFileDialog{Title="Choose a video",Filter="Video files|*.mp4;*.avi;*.mkv;*.mov;*.flv;*.webm;*.m4v|All files|*.*"}) if(picker.ShowDialog(this)==DialogResult.OK){textBoxVideoPath.Text=picker.FileName;await ConvertVideo(picker.FileName);}}
        /// <summary>
        /// Checks converting again because calls arrive from both the click and the drop handler.
        /// </summary>
        private async Task ConvertVideo(string video){if(converting)return;if(!File.Exists(video)){MessageBox.Show(this,"The video file could not be found.");return;}
            using(var picker=new FolderBrowserDialog{Description="Choose where to save the extracted PNG frames"}){if(ShowSaveFolderDialog(picker)!=DialogResult.OK)return;
                // A timestamp to the second plus six hex digits of a new GUID, so two runs in the
                // same second still get separate folders.
                string output=Path.Combine(picker.SelectedPath,"AwelvoNix-"+DateTime.Now.ToString("yyyyMMdd-HHmmss")+"-"+Guid.NewGuid().ToString("N").Substring(0,6));
                converting=true;buttonExtractFrames.Enabled=false;this.AllowDrop=false;textBoxVideoPath.Visible=true;
                progressBar1.Style=ProgressBarStyle.Marquee;progressBar1.Visible=true;
                // Extract runs on the thread pool so the marquee keeps animating. ResetApplication
                // runs only on success, so the path stays shown after an error.
                try{Directory.CreateDirectory(output);await Task.Run(()=>Extract(video,output));System.Media.SystemSounds.Beep.Play();MessageBox.Show(this,"Frames saved to:\n"+output,"Conversion complete");ResetApplication();}
                catch(Exception ex){MessageBox.Show(this,"Conversion failed: "+ex.Message,"Conversion error",MessageBoxButtons.OK,MessageBoxIcon.Error);}
                finally{converting=false;buttonExtractFrames.Enabled=true;this.AllowDrop=true;progressBar1.Visible=false;}}}
            private void ResetApplication(){textBoxVideoPath.Clear();progressBar1.Style=ProgressBarStyle.Continuous;progressBar1.Value=0;progressBar1.Visible=false;this.Refresh();}
            /// <summary>
            /// The timer ticks on the message loop that keeps running under the modal dialog, and
            /// retitles the first popup other than the form, then stops.
            /// </summary>
            private DialogResult ShowSaveFolderDialog(FolderBrowserDialog picker){using(Timer titleTimer=new Timer{Interval=50}){
                titleTimer.Tick+=(sender,e)=>{IntPtr popup=GetLastActivePopup(this.Handle);if(popup!=this.Handle && popup!=IntPtr.Zero){SetWindowText(popup,"Save To...");titleTimer.Stop();}};
                titleTimer.Start();return picker.ShowDialog(this);}}
            /// <summary>
            /// Static and throws on every failure, leaving the reporting to ConvertVideo.
            /// </summary>
            public static void Extract(string video,string output){string ffmpeg=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"ffmpeg.exe");if(!File.Exists(ffmpeg))throw new FileNotFoundException("ffmpeg.exe is missing. Extract all files from the app ZIP before opening it.");
                // With -n ffmpeg will not overwrite files. Stderr is read to the end before
                // WaitForExit so a full pipe cannot stall the process, and lines are kept only
                // while the text is under 4000 characters.
                using(var p=new Process()){p.StartInfo=new ProcessStartInfo(ffmpeg,"-nostdin -hide_banner -loglevel error -n -i \""+video+"\" -vf fps=1 \""+Path.Combine(output,"frame_%06d.png")+"\""){UseShellExecute=false,CreateNoWindow=true,RedirectStandardError=true};p.Start();System.Text.StringBuilder errors=new System.Text.StringBuilder();string line;while((line=p.StandardError.ReadLine())!=null)if(errors.Length<4000)errors.AppendLine(line);p.WaitForExit();if(p.ExitCode!=0)throw new InvalidOperationException(errors.Length==0?"FFmpeg could not read this video.":errors.ToString());if(Directory.GetFiles(output,"frame_*.png").Length==0)throw new InvalidOperationException("No frames were produced. Try a longer video.");}}
            /// <summary>
            /// Failures to open the link are shown, not thrown.
            /// </summary>
            private void LinkLabel1_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e){try{Process.Start(new ProcessStartInfo(LicenseClient.Website.ToString()){UseShellExecute=true});}catch(Exception ex){MessageBox.Show(this,ex.Message,"Website");}}}}

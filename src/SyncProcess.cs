/*
 * Runs the youtube-dl executable named by Config.YouTubeDL as a hidden child process and turns its
 * redirected standard output into events. The constructor does three things. It builds the command
 * line for a SyncProcessType. It attaches a parser that pulls the temporary file name and the
 * progress figures out of each output line. It can also arm a one-second timer that raises a
 * timeout when no progress line has arrived. Start launches the process and either blocks until it
 * can read the exit code, or returns at once and reports through SyncProcessCompleted, after which
 * GetAsyncResult reads the result. Kill, ResetTimeout and CleanUp all act on the same process,
 * timer and TempFileName.
 */
#region

using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using Sanderling.Objects;

#endregion

namespace Sanderling
{
    /// <summary>
    /// youtube-dl wrapper
    /// </summary>
    public class SyncProcess
    {
        /// <summary>
        /// sync process completed event, fired when a synch process completes
        /// </summary>
        public event SyncProcessCompletedEventHandler SyncProcessCompleted;

        /// <summary>
        /// sync process timeout event, fired when youtube-dl has timed out to retrieve data from a url
        /// </summary>
        public event SyncProcessTimeOutExceededEventHandler SyncProcessTimeOutExceeded;

        /// <summary>
        /// sync process data event, fired when a progress status is extracted from the youtube-dl output stream
        /// </summary>
        public event SyncProcessStatusUpdateEventHandler SyncProcessStatusUpdate;

        /// <summary>
        /// sync process file name event, fired when a downloaded file name is extracted from the youtube-dl output stream
        /// </summary>
        public event SyncProcessFileNameAcquiredEventHandler SyncProcessFileNameAcquired;

        /// <summary>
        /// the temporary name of the downloaded file, used to save the file to the musicdb
        /// </summary>
        public string TempFileName;

        /// <summary>
        /// regex to extract progress information from youtube-dl output
        /// </summary>
        private static Regex statusMatch;
        
        /// <summary>
        /// regex to extract downloaded file name from youtube-dl output
        /// </summary>
        private static Regex destinationMatch;

        /// <summary>
        /// the download url
        /// </summary>
        private readonly string url;

        /// <summary>
        /// the youtube-dl process
        /// </summary>
        private Process currentProcess;
        
        /// <summary>
        /// a seconds timer to use for determining process timeouts
        /// </summary>
        private System.Timers.Timer timer;

        /// <summary>
        /// timer ticks in seconds
        /// </summary>
        private int ticks;

        /// <summary>
        /// whether youtube-dl has indicated any progress - meaning we are connected to a valid url
        /// </summary>
        private bool hasProgress;

        /// <summary>
        /// a regex to match youtube-dl progress output
        /// </summary>
        private static string statusRegex = @"\[download\]\s*(?<percent>[0-9]+\.[0-9])%\s*of\s*" +
                                        @"(?<totalbytes>[0-9]+\.[0-9]+[KM]iB)\s*at\s*(?<speed>[0-9]+\.[0-9]+[KM]iB/s)\s+ETA\s+(?<eta>[0-9]+\:[0-9]+)";

        /// <summary>
        /// a regex to match youtube-dl temp file name output
        /// </summary>
        private static string destinationRegex = @"\[download\]\s*Destination:\s*.*\\tmp\\+(?<destination>.+)\.[^.]+$";

        /// <summary>
        /// static initializer validates youtube-dl
        /// </summary>
        static SyncProcess()
        {
            //initial validation
            if (!File.Exists(Config.YouTubeDL))
            {
                // Thrown from the static constructor, so it surfaces as a
                // TypeInitializationException on the first use of SyncProcess, and every later use
                // of the type fails the same way.
                throw new Exception("tools: youtube-dl.exe missing");
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="processType">the sync type</param>
        /// <param name="url">the url to perform the operation on</param>
        /// <param name="dataListener">an optional event to attach when youtube-dl writes to its output</param>
        /// <param name="timeout">an optional timeout when performing an operation</param>
        /// <param name="autoKill">an indicator to kill the process when it has exceeded the timeout</param>
        public SyncProcess(SyncProcessType processType, string url, DataReceivedEventHandler dataListener = null, int timeout = 0, bool autoKill = false)
        {
            this.url = url;

            //process status and destination name regexes
            statusMatch = new Regex(statusRegex);
            // Both regexes live in static fields, so every new instance replaces the objects that
            // all instances read from.
            destinationMatch = new Regex(destinationRegex);

            //setup the process
            currentProcess = new Process();
            currentProcess.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
            currentProcess.StartInfo.FileName = Config.YouTubeDL;
            currentProcess.StartInfo.UseShellExecute = false; //required to redirect the output
            currentProcess.StartInfo.Verb = "runas";
            currentProcess.StartInfo.CreateNoWindow = true; //hide the console
            currentProcess.StartInfo.RedirectStandardOutput = true; //enable process output streaming
            // Any SyncProcessType other than SyncTrack and GetFileName leaves Arguments null, so
            // the tool starts without options.
            currentProcess.StartInfo.Arguments = this.getProcessArgs(processType); //set youtube-dl options

            //attach the data listener to the output stream
            if (dataListener != null)
            {
                // The caller's listener is attached before the internal parser, so it sees each
                // line first; both run on the thread that reads the output stream, not on the UI
                // thread.
                currentProcess.OutputDataReceived += dataListener; //user code
            }
            currentProcess.OutputDataReceived += ((sender, e) =>
            {
                // In GetFileName mode every non-empty line overwrites TempFileName and raises
                // SyncProcessFileNameAcquired, so when several lines arrive the last one wins.
                if (processType == SyncProcessType.GetFileName) //detect the saved file name
                {
                    if (!String.IsNullOrEmpty(e.Data))
                    {
                        TempFileName = e.Data;
                        //fire the file name event
                        if (SyncProcessFileNameAcquired != null)
                        {
                            SyncProcessFileNameAcquired();
                        }
                    }
                }
                else
                {
                    // In download mode a Destination line gives the base name: '[download]
                    // Destination: C:\x\tmp\My_Song.mp4' yields 'My_Song', which is stored as
                    // 'My_Song.mp3' because the audio is converted to MP3.
                    var destFileName = getFileName(e.Data);
                    if (destFileName != null)
                    {
                        TempFileName = destFileName + ".mp3";
                        //fire the file name event
                        if (SyncProcessFileNameAcquired != null)
                        {
                            SyncProcessFileNameAcquired();
                        }
                    }
                    // Each line is tested against both patterns; a progress match sets
                    // hasProgress, and that flag is what keeps the timeout from firing.
                    var progress = getProgress(e.Data); //detect the download progress
                    if (progress != null)
                    {
                        hasProgress = true;
                        //fire the data event
                        if (SyncProcessStatusUpdate != null)
                        {
                            SyncProcessStatusUpdate(progress);
                        }
                    }
                }
            });

            //set the timeout timer
            if (timeout > 0)
            {
                timer = new System.Timers.Timer();
                timer.Interval = 1000; //second timer
                // Elapsed runs on a thread-pool thread about once a second. With timeout 5, the
                // first five ticks raise ticks from 0 to 5 and the sixth fires the timeout, so it
                // triggers roughly timeout + 1 seconds after Start. Once hasProgress is true the
                // test never passes, and ticks keeps counting while the timer runs.
                timer.Elapsed += ((sender, e) =>
                {
                    //fail the process if there is no progress at the timeout
                    if (ticks == timeout && !hasProgress)
                    {
                        //fire the timeout event
                        if (SyncProcessTimeOutExceeded != null)
                        {
                            SyncProcessTimeOutExceeded();
                        }

                        //stop the timer
                        timer.Stop();

                        //kill the process if the user wants auto kill
                        if (autoKill)
                        {
                            // Kill disposes the process and sets the field to null, so later
                            // ExitCode reads in Start or GetAsyncResult throw and are reported as
                            // Canceled.
                            this.Kill();
                        }
                    }
                    else
                    {
                        ticks++;
                    }
                });
            }
        }


        /// <summary>
        /// starts the youtube-dl process
        /// </summary>
        /// <param name="wait">an indicator to wait for the process</param>
        /// <returns>the process status after starting the process</returns>
        public SyncStatus Start(bool wait = true)
        {
            // Stays InProgress when wait is false; in that case the real result comes from
            // GetAsyncResult after SyncProcessCompleted.
            var status = SyncStatus.InProgress;
            
            //start the timer
            if (timer != null)
            {
                // The timer starts before the process, so the countdown includes process start-up.
                timer.Start();
            }

            //run the process
            try
            {
                currentProcess.Start();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            //Start listening
            currentProcess.BeginOutputReadLine();

            if (wait) //wait for the operation to complete
            {
                //wait for the process to exit
                currentProcess.WaitForExit();
                if (timer != null)
                {
                    timer.Stop();
                }
                // ExitCode is read inside try because a timeout auto-kill on the timer thread can
                // null currentProcess during the wait; that makes the read throw, and the case is
                // reported as Canceled.
                try
                {
                    if (currentProcess.ExitCode == 0)
                    {
                        status = SyncStatus.Complete; //operation succeeded
                    }
                    else
                    {
                        status = SyncStatus.Error; //operation failed
                        // CleanUp builds its paths from TempFileName, so partial files are removed
                        // only if an output line already set it.
                        this.CleanUp();
                    }
                }
                catch
                {
                    status = SyncStatus.Canceled; //operation cancelled
                }
            }
            else
            {
                // Exited is raised only when EnableRaisingEvents is set.
                currentProcess.EnableRaisingEvents = true;
                currentProcess.Exited += (sender, e) =>
                {
                    // Kill drops the process before killing it, and its Disposed reports that end.
                    if (currentProcess == null)
                    {
                        return;
                    }
                    if (timer != null)
                    {
                        timer.Stop();
                    }
                    // Only a positive exit code triggers CleanUp; an exit code of zero leaves the
                    // MP3 in the temp folder for the caller. This handler runs on a thread-pool
                    // thread, so subscribers that touch controls must marshal to the UI thread.
                    if (currentProcess.ExitCode > 0)
                    {
                        this.CleanUp();
                    }
                    if (SyncProcessCompleted != null)
                    {
                        SyncProcessCompleted();
                    }
                };
                // Kill disposes the process, and Dispose raises Disposed, so a killed process also
                // raises SyncProcessCompleted.
                currentProcess.Disposed += (sender, e) =>
                {
                    if (SyncProcessCompleted != null)
                    {
                        SyncProcessCompleted();
                    }
                };
            }
            return status;
        }


        /// <summary>
        /// kills the process
        /// </summary>
        public void Kill()
        {
            // Only a process that is still running is killed, disposed and dropped, which also
            // stops the timer; after that, repeated calls do nothing.
            if (currentProcess != null)
            {
                if (!currentProcess.HasExited)
                {
                    var process = currentProcess;
                    currentProcess = null;
                    process.Kill();
                    process.Dispose();

                    if (timer != null)
                    {
                        timer.Stop();
                    }
                }
            }
        }


        /// <summary>
        /// restarts the process timeout timer
        /// </summary>
        public void ResetTimeout()
        {
            // Restarts the countdown from zero for another full timeout; the timer exists only
            // when the constructor received a positive timeout.
            ticks = 0;
            timer.Start();
        }


        /// <summary>
        /// gets the status of a process after the process is complete
        /// </summary>
        /// <returns>the process status</returns>
        public SyncStatus GetAsyncResult()
        {
            try
            {
                // Meant to be called after SyncProcessCompleted: zero means Complete and any other
                // code means Error. A killed process, now null, throws here and becomes Canceled.
                return currentProcess.ExitCode == 0 ?
                    SyncStatus.Complete :
                    SyncStatus.Error;
            }
            catch
            {
                return SyncStatus.Canceled;
            }
        }


        /// <summary>
        /// deletes leftover files from download process
        /// </summary>
        public void CleanUp()
        {
            // For TempFileName 'My_Song.mp3' this deletes My_Song.mp3, My_Song.mp4 and
            // My_Song.mp4.part from Config.TempDir, covering the converted audio, the downloaded
            // video and a partial download.
            string[] types = { "mp3", "mp4", "mp4.part" };
            foreach (var item in types)
            {
                var path = String.Format(@"{0}\{1}.{2}", Config.TempDir, Path.GetFileNameWithoutExtension(TempFileName), item);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }


        /// <summary>
        /// gets the youtube-dl arguments by process type
        /// </summary>
        /// <param name="pType">the process type</param>
        /// <returns>the youtube-dl arguments for the corresponding process type</returns>
        private string getProcessArgs(SyncProcessType pType)
        {
            string args = null;
            switch (pType)
            {
                case SyncProcessType.SyncTrack:
                    // -x with --audio-format mp3 keeps only the audio as MP3. The output template
                    // writes into Config.TempDir using the title and extension, and
                    // --restrict-filenames limits the name to plain ASCII without spaces.
                    args = String.Format( "-x --audio-format \"mp3\" -o \"{0}\\%(title)s.%(ext)s\" {1} --restrict-filenames",
                        Config.TempDir, quoteArg(url));
                    break;
                case SyncProcessType.GetFileName:
                    // Only the quoted url follows -e; for this type the output parser treats each
                    // non-empty line as TempFileName.
                    args = ("-e " + quoteArg(url));
                    break;
            }
            return args;
        }


        /// <summary>
        /// wraps a value in quotes so it is passed to youtube-dl as a single argument
        /// </summary>
        /// <param name="value">the value to quote</param>
        /// <returns>the quoted value</returns>
        private static string quoteArg(string value)
        {
            // Embedded quotes become %22 so the url cannot close the quoted argument. Trailing
            // backslashes are trimmed because a backslash before the closing quote would escape it
            // under Windows argument parsing. For example, a"b\ becomes "a%22b", and null becomes
            // an empty quoted pair.
            return "\"" + (value ?? String.Empty).Replace("\"", "%22").TrimEnd('\\') + "\"";
        }


        /// <summary>
        /// extracts the downloaded file name from youtube-dl output
        /// 
        /// [download] Destination: ...\tmp\name.mp4
        /// </summary>
        /// <param name="stdoutData">the youtube-dl output</param>
        /// <returns>the downloaded file name without extension</returns>
        private string getFileName(string stdoutData)
        {
            //check for empty data
            if (String.IsNullOrEmpty(stdoutData))
            {
                // Null arrives from OutputDataReceived when the output stream ends.
                return null;
            }

            // The pattern needs a \tmp\ folder and drops the last extension: 'name.mp4' gives
            // 'name', and 'name.webm' gives 'name'.
            var match = SyncProcess.destinationMatch.Match(stdoutData);
            if (match.Success) //this message indicates the download has started, the start output is unneeded
            {
                return match.Groups["destination"].Value;
            }
            return null;
        }

        /// <summary>
        /// extracts downloaded progress information from youtube-dl output
        /// 
        /// [download]   5.2% of 3.34MiB at  4.66KiB/s ETA 11:36
        /// </summary>
        /// <param name="stdoutData">the youtube-dl output</param>
        /// <returns>current download progress</returns>
        private SyncStatusObject getProgress(string stdoutData)
        {
            //check for empty data
            if (String.IsNullOrEmpty(stdoutData))
            {
                return null;
            }

            SyncStatusObject status = null;

            // Percent needs exactly one decimal digit, and sizes need a KiB or MiB unit.
            // '[download]   5.2% of 3.34MiB at  4.66KiB/s ETA 11:36' gives Percent 5.2, TotalBytes
            // 3.34MiB, Speed 4.66KiB/s and Eta 11:36, all kept as strings.
            var match = statusMatch.Match(stdoutData);
            if (match.Success) //this message indicates the download has started, the start output is unneeded
            {
                status = new SyncStatusObject
                {
                    Percent = match.Groups["percent"].Value,
                    Eta = match.Groups["eta"].Value,
                    Speed = match.Groups["speed"].Value,
                    TotalBytes = match.Groups["totalbytes"].Value
                };
            }

            return status;
        }
    }
}

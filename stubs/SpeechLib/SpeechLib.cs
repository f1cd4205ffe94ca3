// Stand-in for SAPI 5's interop assembly (namespace SpeechLib), the API of a speech device on
// Windows. It holds only what VoiceClass and MainForm call, and does the work with Debian's
// espeak-ng: every utterance is written as one line "speech: <text>" to standard output, so a
// run without a sound card can be read, and is then spoken by an espeak-ng process.

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2
    }

    public enum SpeechRunState
    {
        SRSEDone = 1,
        SRSEIsSpeaking = 2
    }

    public delegate void SpeechStreamEventHandler(int StreamNumber, object StreamPosition);

    public interface ISpObjectToken
    {
        string Id { get; }
    }

    public interface ISpeechObjectTokenCategory
    {
        string Default { get; }
    }

    public interface ISpeechObjectToken
    {
        string Id { get; }
        ISpeechObjectTokenCategory Category { get; }
        string GetAttribute(string AttributeName);
    }

    public interface ISpeechObjectTokens
    {
        int Count { get; }
        ISpeechObjectToken Item(int Index);
    }

    public interface ISpeechVoiceStatus
    {
        SpeechRunState RunningState { get; }
    }

    /// <summary>
    /// One espeak-ng voice: Id is its voice file (what -v takes), Name its voice name.
    /// </summary>
    public class SpObjectToken : ISpeechObjectToken, ISpObjectToken, ISpeechObjectTokenCategory
    {
        private readonly string _Name;

        public SpObjectToken(string id, string name)
        {
            Id = id;
            _Name = name;
        }

        public string Id { get; private set; }

        public ISpeechObjectTokenCategory Category { get { return this; } }

        public string Default { get { return SpVoiceClass.DefaultVoiceId(); } }

        public string GetAttribute(string AttributeName)
        {
            // Only "Name" is answered here, and any other attribute gives "", while SAPI voice
            // tokens also carry attributes such as Gender and Language.
            return AttributeName == "Name" ? _Name : "";
        }
    }

    public class SpObjectTokens : ISpeechObjectTokens
    {
        private readonly List<SpObjectToken> _Tokens;

        public SpObjectTokens(List<SpObjectToken> tokens)
        {
            _Tokens = tokens;
        }

        public int Count { get { return _Tokens.Count; } }

        public ISpeechObjectToken Item(int Index)
        {
            return _Tokens[Index];
        }
    }

    public class SpVoiceClass : ISpeechVoiceStatus
    {
        private const int SIGCONT = 18, SIGSTOP = 19;

        [DllImport("libc")]
        private static extern int kill(int pid, int sig);

        private static List<SpObjectToken> _Voices;

        private readonly object _Lock = new object();
        private readonly Queue<string> _Queue = new Queue<string>();
        private readonly SynchronizationContext _Context;
        private Process _Speaking;
        private int _StreamNumber;
        private string _VoiceId;
        private int _Rate;

        public event SpeechStreamEventHandler StartStream;
        public event SpeechStreamEventHandler EndStream;

        public SpVoiceClass()
        {
            // Events go back to the thread that created the voice.
            _Context = SynchronizationContext.Current ?? new SynchronizationContext();
            _VoiceId = DefaultVoiceId();
        }

        public ISpeechVoiceStatus Status { get { return this; } }

        public SpeechRunState RunningState
        {
            get { lock (_Lock) return _Speaking != null ? SpeechRunState.SRSEIsSpeaking : SpeechRunState.SRSEDone; }
        }

        public int Rate
        {
            get { return _Rate; }
            set { _Rate = Math.Max(-10, Math.Min(10, value)); }
        }

        /// <summary>
        /// espeak-ng's voices; a required attribute "Name = X" keeps only the voice named X.
        /// </summary>
        public ISpeechObjectTokens GetVoices(string RequiredAttributes, string OptionalAttributes)
        {
            List<SpObjectToken> voices = LoadVoices();
            if (string.IsNullOrEmpty(RequiredAttributes))
                return new SpObjectTokens(voices);
            // Only one "Name=X" condition is understood and OptionalAttributes is ignored, whereas
            // SAPI accepts several attributes joined by ';' and orders its result by the optional
            // ones.
            string[] pair = RequiredAttributes.Split(new char[] { '=' }, 2);
            string name = pair.Length == 2 ? pair[1].Trim() : "";
            return new SpObjectTokens(voices.FindAll(v => pair[0].Trim() == "Name" && v.GetAttribute("Name") == name));
        }

        public void SetVoice(ISpObjectToken Token)
        {
            _VoiceId = Token.Id;
        }

        /// <summary>
        /// Returns nothing, where SAPI's Speak returns the stream number of the queued text.
        /// </summary>
        public void Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            string line = (Text ?? "").Replace("\r", " ").Replace("\n", " ");
            int number;
            lock (_Lock)
            {
                if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
                {
                    _Queue.Clear();
                    if (_Speaking != null)
                    {
                        try { kill(_Speaking.Id, SIGCONT); _Speaking.Kill(); } catch { }
                    }
                    if (line.Trim() == "") return;
                }
                Console.Out.WriteLine("speech: " + line);
                Console.Out.Flush();
                _Queue.Enqueue(line);
                number = _StreamNumber + _Queue.Count + (_Speaking != null ? 1 : 0);
                if (_Speaking == null) StartNext();
            }
            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
            {
                lock (_Lock)
                    while (_StreamNumber < number) Monitor.Wait(_Lock);
            }
        }

        public void Pause()
        {
            lock (_Lock) if (_Speaking != null) kill(_Speaking.Id, SIGSTOP);
        }

        public void Resume()
        {
            lock (_Lock) if (_Speaking != null) kill(_Speaking.Id, SIGCONT);
        }

        // Called with _Lock held and nothing speaking.
        private void StartNext()
        {
            if (_Queue.Count == 0) return;
            string text = _Queue.Dequeue();
            ProcessStartInfo psi = new ProcessStartInfo("espeak-ng",
                "-v " + _VoiceId + " -s " + Math.Max(80, 175 + _Rate * 15) + " --stdin");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardError = true;
            psi.RedirectStandardOutput = true;
            Process p = new Process();
            p.StartInfo = psi;
            p.EnableRaisingEvents = true;
            p.ErrorDataReceived += delegate { };
            p.OutputDataReceived += delegate { };
            p.Exited += delegate { Finished(p); };
            _Speaking = p;
            int number = _StreamNumber + 1;
            try
            {
                p.Start();
                p.BeginErrorReadLine();
                p.BeginOutputReadLine();
                p.StandardInput.Write(text);
                p.StandardInput.Close();
            }
            catch (Exception)
            {
                // espeak-ng missing or gone: the utterance ends at once.
                ThreadPool.QueueUserWorkItem(delegate { Finished(p); });
            }
            Raise(StartStream, number);
        }

        private void Finished(Process p)
        {
            lock (_Lock)
            {
                if (_Speaking != p) return;
                _Speaking = null;
                _StreamNumber++;
                Monitor.PulseAll(_Lock);
                Raise(EndStream, _StreamNumber);
                StartNext();
            }
        }

        private void Raise(SpeechStreamEventHandler handler, int number)
        {
            if (handler != null)
                _Context.Post(delegate { handler(number, 0); }, null);
        }

        private static List<SpObjectToken> LoadVoices()
        {
            if (_Voices != null) return _Voices;
            List<SpObjectToken> voices = new List<SpObjectToken>();
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", "--voices");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                using (Process p = Process.Start(psi))
                {
                    p.StandardOutput.ReadLine();
                    string line;
                    while ((line = p.StandardOutput.ReadLine()) != null)
                    {
                        // Pty, Language, Age/Gender, VoiceName, File, Other Languages
                        string[] cols = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (cols.Length < 5) continue;
                        voices.Add(new SpObjectToken(cols[4], cols[3]));
                    }
                    p.WaitForExit();
                }
            }
            catch (Exception)
            {
            }
            _Voices = voices;
            return voices;
        }

        /// <summary>
        /// The voice of the current culture's language where espeak-ng has one, else its default
        /// (its voice file "en"): the voice whose file espeak-ng names by the language code.
        /// </summary>
        internal static string DefaultVoiceId()
        {
            SpObjectToken voice = LoadVoices().Find(v => v.Id.EndsWith("/" + CultureInfo.CurrentCulture.TwoLetterISOLanguageName))
                ?? LoadVoices().Find(v => v.Id.EndsWith("/en"));
            return voice != null ? voice.Id : "en";
        }
    }
}

/*
 * Wraps a SAPI SpVoice for text-to-speech in a browser-style form. The static VoiceClassObj is
 * built when the type initializes, and its constructor creates the shared static SpVoiceObj and
 * fills voiceNames. Each speak method needs non-blank text and a voice object. Most also check a
 * MainForm flag, then speak asynchronously and purge any queued speech. Failures show
 * MainForm.TTSError or a spoken fallback phrase.
 */
using System;
using mshtml;
using SpeechLib;
using System.Windows.Forms;

namespace WindowsApplication587
{
    public class VoiceClass
    {
        public static VoiceClass VoiceClassObj = new VoiceClass();
        public int RateOfSpeech = 3;

        /// <summary>
        /// Every instance created here replaces the shared static SpVoiceObj and voiceNames.
        /// voiceNames holds each installed voice's Name attribute, in GetVoices order.
        /// </summary>
        public VoiceClass()
        {
            try
            {
                SpVoiceObj = new SpVoiceClass();

                if (SpVoiceObj != null)
                {
                    ISpeechObjectTokens Voices = SpVoiceObj.GetVoices(string.Empty, string.Empty);
                    if (Voices != null)
                    {
                        voiceNames = new string[Voices.Count];

                        for (int i = 0; i < Voices.Count; i++)
                        {
                            voiceNames[i] = Voices.Item(i).GetAttribute("Name");
                        }
                    }
                    else MessageBox.Show("Необходимо установить голос для преобразования текста в речь");
                }
                else MessageBox.Show("Speech library 5.1 ошибка. Необходимо переустановить SAPI 5.1");
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        /// <summary>
        /// Static and shared by all instances, so the static and instance methods all drive the
        /// same voice.
        /// </summary>
        public static SpVoiceClass SpVoiceObj;
        public static string[] voiceNames;

        public static string NewPageNavigating = "Загружается новая страница";

        /// <summary>
        /// Selects the first token that GetVoices returns for the "Name = Vname" requirement. Any
        /// exception in the lookup or in SetVoice shows TTSError instead of propagating.
        /// </summary>
        public static void SetVoiceName(string Vname)
        {
            try
            {
                SpVoiceObj.SetVoice((ISpObjectToken)SpVoiceObj.GetVoices("Name = " + Vname, string.Empty).Item(0));
            }
            catch { MessageBox.Show(MainForm.TTSError);}

        }

        /// <summary>
        /// SVSFDefault makes this call block until the text has been spoken. It only speaks when
        /// MainForm.SpeekPage is set. If Speak throws, a fallback phrase is queued asynchronously,
        /// and a failure there reaches the outer catch.
        /// </summary>
        public void SpeakText_Default(string spkTxt)
        {
            try
            {
                if (spkTxt != null && SpVoiceObj != null && MainForm.SpeekPage && spkTxt.Trim() != "")
                {
                    try
                    {
                        SpVoiceObj.Speak(spkTxt, SpeechVoiceSpeakFlags.SVSFDefault);
                    }
                    catch { SpVoiceObj.Speak("Непонятные для произношения символы", SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak); }
                }
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        /// <summary>
        /// Maps RunningState to a code: Done gives 2, IsSpeaking gives 1, a raw 0 gives 0, and
        /// anything else gives -1. An exception also returns -1, after the message box.
        /// </summary>
        public int SpeechRunStatus()
        {
            try
            {
                if (SpVoiceObj.Status.RunningState == SpeechRunState.SRSEDone) return 2;
                else if (SpVoiceObj.Status.RunningState == SpeechRunState.SRSEIsSpeaking) return 1;
                else if (SpVoiceObj.Status.RunningState == 0) return 0;
                return -1;
            }
            catch { MessageBox.Show(MainForm.TTSError); return -1; }
            
        }

        /// <summary>
        /// The Id of each token is compared with the category default Id read from the first token,
        /// and the last match's Name wins. With no voices the loop never runs, so the hard-coded
        /// name is returned. A null voice or collection gives "".
        /// </summary>
        public static string getDefaultVoice()
        {
            string voiceName = "ScanSoft Katerina_Full_22kHz";
            try
            {
                if (SpVoiceObj != null)
                {
                    ISpeechObjectTokens Voices = SpVoiceObj.GetVoices(string.Empty, string.Empty);
                    if (Voices != null)
                    {
                        for (int i = 0; i < Voices.Count; i++) if (Voices.Item(i).Id == Voices.Item(0).Category.Default) voiceName = Voices.Item(i).GetAttribute("Name");
                    }
                    else voiceName = "";
                }
                else voiceName = "";
                return voiceName;
            }
            catch { MessageBox.Show(MainForm.TTSError); return ""; }
        }

        /// <summary>
        /// Splits on spaces and CRLF, then rejoins every piece followed by CRLF, so spaces become
        /// line breaks. Numeric pieces above 79999999 are spaced out digit by digit and get no
        /// trailing CRLF.
        /// </summary>
        private string CutBigNumber(string strForCheck)
        {
            string[] delimiters = new string[] { " ", "\r\n" };
            string[] split = strForCheck.Split(delimiters, StringSplitOptions.None);
            strForCheck = "";

            for (int j = 0; j < split.Length; j++) 
            {
                long number;
                if (Int64.TryParse(split[j], out number))
                {
                    if (number > 79999999)
                    {
                        // For n digits, temp is 2n, and the double increment inserts a space at i
                        // = 0, 2, …, 2n-2. For example, "123456789" becomes " 1 2 3 4 5 6 7 8 9".
                        int temp = split[j].Length * 2;
                        for (int i = 0; i < temp; i++)
                        {
                            split[j] = split[j].Insert(i++, " ");
                        }
                        strForCheck += split[j];
                    }
                    else strForCheck += split[j] + "\r\n";
                }
                else strForCheck += split[j] + "\r\n";
            }

            return strForCheck;
        }

        /// <summary>
        /// Starts only when the voice is already done, so despite the purge flag it never cuts off
        /// speech in progress. It returns at once.
        /// </summary>
        public void SpeakTextAsyncPurge(string spkTxt)
        {
            try
            {
                if (spkTxt != null && SpVoiceObj != null && MainForm.SpeekPage && spkTxt.Trim() != "" && SpVoiceObj.Status.RunningState == SpeechRunState.SRSEDone)
                {
                    try
                    {
                        SpVoiceObj.Speak(spkTxt, SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                    }
                    catch { SpVoiceObj.Speak("Непонятные символы в коде страницы", SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak); }
                }
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        /// <summary>
        /// Gated on SpeekMenu rather than SpeekPage. With no running-state check, it interrupts
        /// whatever is being spoken. A failure shows a message box instead of a fallback phrase.
        /// </summary>
        public void SpeakMenuAsyncPurge(string spkTxt)
        {
            try
            {
                if (spkTxt != null && SpVoiceObj != null && MainForm.SpeekMenu && spkTxt.Trim() != "")
                {
                    try
                    {
                        SpVoiceObj.Speak(spkTxt, SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                    }
                    catch { MessageBox.Show("Ошибка произношения меню"); }
                }
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        /// <summary>
        /// No MainForm flag is checked, so navigation text is spoken whenever it is non-blank.
        /// </summary>
        public void SpeakNavigatingAsyncPurge(string spkTxt)
        {
            try
            {
                if (spkTxt != null && SpVoiceObj != null && spkTxt.Trim() != "")
                {
                    try
                    {
                        SpVoiceObj.Speak(spkTxt, SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                    }
                    catch { SpVoiceObj.Speak("Непонятные символы в адресе", SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak); }
                }
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        /// <summary>
        /// Speaking an empty string with the purge flag, synchronously, stops current speech and
        /// clears the queue.
        /// </summary>
        public void PurgeBeforeSpeak()
        {
            try
            {
                if (SpVoiceObj != null)
                {
                    try
                    {
                       SpVoiceObj.Speak(string.Empty, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                    }
                    catch { SpVoiceObj.Speak("Непонятные символы в тексте", SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak); }
                }
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        /// <summary>
        /// A null SpVoiceObj raises an exception here, which ends in the TTSError box. ResumeSpeak
        /// works the same way.
        /// </summary>
        public static void PauseSpeak()
        {
            try
            {
                SpVoiceObj.Pause();
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        public static void ResumeSpeak()
        {
            try
            {
                SpVoiceObj.Resume();
            }
            catch { MessageBox.Show(MainForm.TTSError); }
        }

        /// <summary>
        /// Returns the voice's current Rate, or 0 after showing TTSError if reading it fails.
        /// </summary>
        public int RateSpeak()
        {
            try
            {
                return SpVoiceObj.Rate;
            }
            catch { MessageBox.Show(MainForm.TTSError); return 0;}
        }
    }

}

// Stand-in for System.Speech.Synthesis (not in Mono): the members TelreBex's SAPI.cs uses. Each
// utterance is spoken by espeak-ng (Debian) into a WAV file in the "default audio device" folder:
// the SPEECH_OUTPUT_DIR environment variable, else <temp>/System.Speech.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, string espeakVoice, CultureInfo culture)
        {
            Name = name;
            EspeakVoice = espeakVoice;
            Culture = culture;
        }

        public string Name { get; private set; }
        public string Description { get { return Name + " (espeak-ng " + EspeakVoice + ")"; } }
        public CultureInfo Culture { get; private set; }
        internal string EspeakVoice { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo info) { VoiceInfo = info; Enabled = true; }
        public VoiceInfo VoiceInfo { get; private set; }
        public bool Enabled { get; set; }
    }

    public class Prompt
    {
        internal Prompt(string text) { Text = text; }
        internal string Text { get; private set; }
        public bool IsCompleted { get; internal set; }
    }

    public class SpeakCompletedEventArgs : EventArgs
    {
        internal SpeakCompletedEventArgs(Prompt prompt) { Prompt = prompt; }
        public Prompt Prompt { get; private set; }
    }

    public sealed class SpeechSynthesizer : IDisposable
    {
        private static readonly VoiceInfo[] Voices =
        {
            new VoiceInfo("espeak-ng Mandarin", "cmn", new CultureInfo("zh-CN")),
            new VoiceInfo("espeak-ng Cantonese", "yue", new CultureInfo("zh-HK")),
            new VoiceInfo("espeak-ng English", "en-us", new CultureInfo("en-US")),
        };

        private readonly Queue<Prompt> pending = new Queue<Prompt>();
        private Prompt current;
        private string outputFolder;
        private bool paused;

        public SpeechSynthesizer()
        {
            Voice = Voices[0];
            Volume = 100;
        }

        public event EventHandler<SpeakCompletedEventArgs> SpeakCompleted;

        public VoiceInfo Voice { get; private set; }
        /// <summary>0 to 100.</summary>
        public int Volume { get; set; }
        /// <summary>-10 to 10.</summary>
        public int Rate { get; set; }
        /// <summary>The WAV files written so far, oldest first.</summary>
        public static readonly List<string> Spoken = new List<string>();

        public void SetOutputToDefaultAudioDevice()
        {
            outputFolder = Environment.GetEnvironmentVariable("SPEECH_OUTPUT_DIR");
            if (string.IsNullOrEmpty(outputFolder)) outputFolder = Path.Combine(Path.GetTempPath(), "System.Speech");
            Directory.CreateDirectory(outputFolder);
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices(CultureInfo culture)
        {
            var list = new List<InstalledVoice>();
            foreach (VoiceInfo v in Voices)
                if (v.Culture.Name == culture.Name) list.Add(new InstalledVoice(v));
            return list.AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            foreach (VoiceInfo v in Voices)
                if (v.Name == name) { Voice = v; return; }
            throw new ArgumentException("Cannot set voice. No matching voice is installed or the voice was disabled.", "name");
        }

        public void Speak(string text)
        {
            var prompt = new Prompt(text);
            lock (this) current = prompt;
            Say(prompt);
        }

        public Prompt SpeakAsync(string text)
        {
            var prompt = new Prompt(text);
            lock (this)
            {
                pending.Enqueue(prompt);
                if (pending.Count == 1) ThreadPool.QueueUserWorkItem(_ => Drain());
            }
            return prompt;
        }

        public Prompt GetCurrentlySpokenPrompt()
        {
            lock (this) return current;
        }

        /// <summary>
        /// Only a prompt still waiting in the queue is dropped. One already being spoken runs to
        /// the end of its WAV file and is still reported through SpeakCompleted, unlike
        /// System.Speech, where cancelling stops the prompt being spoken.
        /// </summary>
        public void SpeakAsyncCancel(Prompt prompt)
        {
            lock (this)
            {
                var rest = new List<Prompt>(pending);
                rest.Remove(prompt);
                pending.Clear();
                foreach (Prompt p in rest) pending.Enqueue(p);
            }
        }

        public void SpeakAsyncCancelAll()
        {
            lock (this) pending.Clear();
        }

        /// <summary>Prompts queued after this wait until the synthesizer is disposed or reset.</summary>
        public void Pause()
        {
            // Unlike System.Speech, whose Pause halts output mid-utterance, this stub lets the
            // prompt being spoken run to its end.
            paused = true;
        }

        public void Dispose()
        {
            SpeakAsyncCancelAll();
        }

        private void Drain()
        {
            while (!paused)
            {
                Prompt prompt;
                lock (this)
                {
                    if (pending.Count == 0) return;
                    prompt = current = pending.Peek();
                }
                Say(prompt);
                lock (this) if (pending.Count > 0 && pending.Peek() == prompt) pending.Dequeue();
                if (SpeakCompleted != null) SpeakCompleted(this, new SpeakCompletedEventArgs(prompt));
            }
        }

        private void Say(Prompt prompt)
        {
            if (outputFolder == null) SetOutputToDefaultAudioDevice();
            string file = Path.Combine(outputFolder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".wav");
            var psi = new ProcessStartInfo("espeak-ng")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true,
                Arguments = string.Format("-v {0} -a {1} -s {2} -w \"{3}\" --stdin", Voice.EspeakVoice, Volume * 2, 175 + Rate * 15, file),
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(prompt.Text);
                p.StandardInput.Close();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            lock (Spoken) Spoken.Add(file);
            prompt.IsCompleted = true;
        }
    }
}

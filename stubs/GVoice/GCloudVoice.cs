// Stands in for the Tencent GVoice SDK (namespace gcloud_voice), written from GVoiceManager and the
// voice tasks. A plain local stand-in with no voice server: rooms are joined and left, mic and
// speaker switched, a recording is written as a file of 16-bit 8 kHz mono PCM (silence: there is no
// microphone), uploads are kept in memory under a new file id, downloads write them back, playback
// lasts as long as the file, and speech-to-text hears no words. Results come back through the
// completion events, delivered by Poll() as the SDK does.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace gcloud_voice
{
    /// <summary>Return codes of the engine calls; the failures are this stand-in's own.</summary>
    public enum GCloudVoiceErr
    {
        GCLOUD_VOICE_SUCC = 0,
        GCLOUD_VOICE_PARAM_INVALID = 1,
        GCLOUD_VOICE_STATE_ERR = 2,
        GCLOUD_VOICE_FILE_ERR = 3,
    }

    public enum GCloudVoiceMode
    {
        RealTime = 0,
        Messages = 1,
        Translation = 2,
    }

    public enum GCloudVoiceRole
    {
        ANCHOR = 1,
        AUDIENCE = 2,
    }

    /// <summary>The seven effects ChangeVoicePanel offers, by the values it lists (9, 5, 4, 8, 3, 7, 6).</summary>
    public enum SoundEffects
    {
        GVSE_DRUNK = 3,
        GVSE_PAPI_JIANG = 4,
        GVSE_MALE_TO_FEMALE = 5,
        GVSE_FEMALE_TO_MALE = 6,
        GVSE_SQUIRREL = 7,
        GVSE_ROBOT_1 = 8,
        GVSE_NO_EFFECT = 9,
    }

    public static class GCloudVoice
    {
        static IGCloudVoice engine;

        public static IGCloudVoice GetEngine()
        {
            return engine ?? (engine = new GCloudVoiceEngine());
        }
    }

    public interface IGCloudVoice
    {
        enum GCloudVoiceCompleteCode
        {
            GV_ON_JOINROOM_SUCC = 1,
            GV_ON_QUITROOM_SUCC,
            GV_ON_MESSAGE_KEY_APPLIED_SUCC,
            GV_ON_UPLOAD_RECORD_DONE,
            GV_ON_DOWNLOAD_RECORD_DONE,
            GV_ON_STT_SUCC,
            GV_ON_PLAYFILE_DONE,
        }

        event Action<GCloudVoiceCompleteCode, string, int> OnJoinRoomComplete;
        event Action<GCloudVoiceCompleteCode, string, int> OnQuitRoomComplete;
        event Action<int[], int> OnMemberVoice;
        event Action<GCloudVoiceCompleteCode, string, int, int> OnRoleChangeComplete;
        event Action<string, int, int> OnRoomMemberVoice;
        event Action<GCloudVoiceCompleteCode> OnApplyMessageKeyComplete;
        event Action<GCloudVoiceCompleteCode, string, string> OnUploadReccordFileComplete;
        event Action<GCloudVoiceCompleteCode, string, string> OnDownloadRecordFileComplete;
        event Action<GCloudVoiceCompleteCode, string> OnPlayRecordFilComplete;
        event Action<GCloudVoiceCompleteCode, string, string> OnSpeechToText;

        int SetAppInfo(string appId, string appKey, string openId);
        int Init();
        int SetMode(GCloudVoiceMode mode);
        int Poll();
        int Pause();
        int Resume();
        int JoinTeamRoom(string roomName, int msTimeout);
        int JoinNationalRoom(string roomName, GCloudVoiceRole role, int msTimeout);
        int QuitRoom(string roomName, int msTimeout);
        int OpenMic();
        int CloseMic();
        int OpenSpeaker();
        int CloseSpeaker();
        int SetSpeakerVolume(int volume);
        int SetVoiceEffects(SoundEffects effect);
        int ForbidMemberVoice(int member, bool forbid, string roomName);
        int ApplyMessageKey(int msTimeout);
        int StartRecording(string filePath);
        int StopRecording();
        int UploadRecordedFile(string filePath, int msTimeout);
        int DownloadRecordedFile(string fileId, string downloadFilePath, int msTimeout);
        int PlayRecordedFile(string downloadFilePath);
        int SpeechToText(string fileId, int language, int msTimeout);
        int GetFileParam(string filepath, int[] bytes, float[] seconds);
    }

    class GCloudVoiceEngine : IGCloudVoice
    {
        const int BytesPerSecond = 16000;
        const int Succ = (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC;

        public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, int> OnJoinRoomComplete;
        public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, int> OnQuitRoomComplete;
        /// <summary>
        /// Never raised in this stub, while the real SDK raises OnMemberVoice in real-time rooms
        /// with the members who are talking.
        /// </summary>
        public event Action<int[], int> OnMemberVoice;
        public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, int, int> OnRoleChangeComplete;
        public event Action<string, int, int> OnRoomMemberVoice;
        public event Action<IGCloudVoice.GCloudVoiceCompleteCode> OnApplyMessageKeyComplete;
        public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, string> OnUploadReccordFileComplete;
        public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, string> OnDownloadRecordFileComplete;
        public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string> OnPlayRecordFilComplete;
        public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, string> OnSpeechToText;

        /// <summary>Uploaded recordings by file id, standing in for the voice server's store.</summary>
        static readonly Dictionary<string, byte[]> uploads = new Dictionary<string, byte[]>();

        readonly Dictionary<string, int> rooms = new Dictionary<string, int>();
        readonly List<KeyValuePair<float, Action>> pending = new List<KeyValuePair<float, Action>>();
        readonly HashSet<int> forbidden = new HashSet<int>();
        string appId, appKey, openId;
        GCloudVoiceMode mode;
        SoundEffects effect = SoundEffects.GVSE_NO_EFFECT;
        bool paused, micOpen, speakerOpen;
        int speakerVolume, nextMemberId = 1;
        string recordPath;
        float recordStart;

        void Later(float delay, Action a)
        {
            pending.Add(new KeyValuePair<float, Action>(Time.time + delay, a));
        }

        public int SetAppInfo(string appId, string appKey, string openId)
        {
            this.appId = appId;
            this.appKey = appKey;
            this.openId = openId;
            return Succ;
        }

        public int Init()
        {
            return string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(openId) ? (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID : Succ;
        }

        public int SetMode(GCloudVoiceMode mode)
        {
            this.mode = mode;
            return Succ;
        }

        /// <summary>Delivers the completions that are due, unless paused.</summary>
        public int Poll()
        {
            if (paused)
                return Succ;
            List<KeyValuePair<float, Action>> due = pending.FindAll(p => p.Key <= Time.time);
            pending.RemoveAll(p => p.Key <= Time.time);
            foreach (KeyValuePair<float, Action> p in due)
                p.Value();
            return Succ;
        }

        public int Pause()
        {
            paused = true;
            return Succ;
        }

        public int Resume()
        {
            paused = false;
            return Succ;
        }

        public int JoinTeamRoom(string roomName, int msTimeout)
        {
            return JoinNationalRoom(roomName, GCloudVoiceRole.ANCHOR, msTimeout);
        }

        /// <summary>
        /// msTimeout is ignored here and the join always succeeds on the next Poll. The real SDK
        /// contacts its voice server and reports a timeout code when no answer comes within
        /// msTimeout. The same holds for every call here that takes msTimeout.
        /// </summary>
        public int JoinNationalRoom(string roomName, GCloudVoiceRole role, int msTimeout)
        {
            if (string.IsNullOrEmpty(roomName))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
            int member;
            if (!rooms.TryGetValue(roomName, out member))
                rooms[roomName] = member = nextMemberId++;
            Later(0f, () => OnJoinRoomComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC, roomName, member));
            return Succ;
        }

        public int QuitRoom(string roomName, int msTimeout)
        {
            int member;
            if (roomName == null || !rooms.TryGetValue(roomName, out member))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_STATE_ERR;
            rooms.Remove(roomName);
            Later(0f, () => OnQuitRoomComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC, roomName, member));
            return Succ;
        }

        public int OpenMic() { micOpen = true; return Succ; }
        public int CloseMic() { micOpen = false; return Succ; }
        public int OpenSpeaker() { speakerOpen = true; return Succ; }
        public int CloseSpeaker() { speakerOpen = false; return Succ; }
        public int SetSpeakerVolume(int volume) { speakerVolume = volume; return Succ; }
        public int SetVoiceEffects(SoundEffects effect) { this.effect = effect; return Succ; }

        /// <summary>
        /// roomName is ignored and the forbidden set changes nothing else in this stub, while the
        /// real SDK stops that member's voice from being heard in the room.
        /// </summary>
        public int ForbidMemberVoice(int member, bool forbid, string roomName)
        {
            if (forbid) forbidden.Add(member); else forbidden.Remove(member);
            return Succ;
        }

        public int ApplyMessageKey(int msTimeout)
        {
            Later(0f, () => OnApplyMessageKeyComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC));
            return Succ;
        }

        public int StartRecording(string filePath)
        {
            if (recordPath != null)
                return (int)GCloudVoiceErr.GCLOUD_VOICE_STATE_ERR;
            if (string.IsNullOrEmpty(filePath))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
            recordPath = filePath;
            recordStart = Time.time;
            return Succ;
        }

        /// <summary>Writes the recording: silence as long as the time since StartRecording.</summary>
        public int StopRecording()
        {
            if (recordPath == null)
                return (int)GCloudVoiceErr.GCLOUD_VOICE_STATE_ERR;
            string path = recordPath;
            recordPath = null;
            try
            {
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                File.WriteAllBytes(path, new byte[(int)(Mathf.Max(0f, Time.time - recordStart) * BytesPerSecond) & ~1]);
            }
            catch (Exception)
            {
                return (int)GCloudVoiceErr.GCLOUD_VOICE_FILE_ERR;
            }
            return Succ;
        }

        public int UploadRecordedFile(string filePath, int msTimeout)
        {
            if (!File.Exists(filePath))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_FILE_ERR;
            // The id lives only in this process's static table, so an id taken from another
            // player's message is never found: DownloadRecordedFile and SpeechToText give
            // PARAM_INVALID for it. The real SDK lets any client fetch a file from its server by
            // id.
            string fileId = Guid.NewGuid().ToString("N");
            uploads[fileId] = File.ReadAllBytes(filePath);
            Later(0f, () => OnUploadReccordFileComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, filePath, fileId));
            return Succ;
        }

        public int DownloadRecordedFile(string fileId, string downloadFilePath, int msTimeout)
        {
            byte[] data;
            if (fileId == null || !uploads.TryGetValue(fileId, out data))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
            try
            {
                File.WriteAllBytes(downloadFilePath, data);
            }
            catch (Exception)
            {
                return (int)GCloudVoiceErr.GCLOUD_VOICE_FILE_ERR;
            }
            Later(0f, () => OnDownloadRecordFileComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE, downloadFilePath, fileId));
            return Succ;
        }

        /// <summary>Plays nothing aloud; the done event comes when the file's length has passed.</summary>
        public int PlayRecordedFile(string downloadFilePath)
        {
            if (!File.Exists(downloadFilePath))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_FILE_ERR;
            float seconds = new FileInfo(downloadFilePath).Length / (float)BytesPerSecond;
            Later(seconds, () => OnPlayRecordFilComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, downloadFilePath));
            return Succ;
        }

        public int SpeechToText(string fileId, int language, int msTimeout)
        {
            if (fileId == null || !uploads.ContainsKey(fileId))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
            Later(0f, () => OnSpeechToText?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_STT_SUCC, fileId, string.Empty));
            return Succ;
        }

        public int GetFileParam(string filepath, int[] bytes, float[] seconds)
        {
            if (!File.Exists(filepath))
                return (int)GCloudVoiceErr.GCLOUD_VOICE_FILE_ERR;
            long length = new FileInfo(filepath).Length;
            bytes[0] = (int)length;
            seconds[0] = length / (float)BytesPerSecond;
            return Succ;
        }
    }
}

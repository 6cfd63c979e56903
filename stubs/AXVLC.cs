// Stand-in for the AXVLC interop types that tlbimp makes from VLC's type library (Interop.AXVLC.dll)
// on Windows: the members that the wrapper calls, with the player's signatures, and nothing more.
namespace AXVLC {
	/// <summary>
	/// These part interfaces have no members here, unlike the interop assembly, where each exposes
	/// the player's properties and methods, such as IVLCAudio's volume and mute.
	/// </summary>
	public interface IVLCAudio {}
	public interface IVLCInput {}
	public interface IVLCPlaylist {}
	public interface IVLCSubtitle {}
	public interface IVLCVideo {}
	public interface IVLCMediaDescription {}

	public interface IVLCControl2 {
		bool AutoLoop { get; set; }
		bool AutoPlay { get; set; }
		string BaseURL { get; set; }
		int StartTime { get; set; }
		string MRL { get; set; }
		string VersionInfo { get; }
		string getVersionInfo();
		bool Visible { get; set; }
		int volume { get; set; }
		uint BackColor { get; set; }
		bool Toolbar { get; set; }
		IVLCAudio audio { get; }
		IVLCInput input { get; }
		IVLCPlaylist playlist { get; }
		IVLCSubtitle subtitle { get; }
		IVLCVideo video { get; }
		bool FullscreenEnabled { get; set; }
		IVLCMediaDescription mediaDescription { get; }
		bool Branding { get; set; }
	}

	public interface DVLCEvents {
		void MediaPlayerNothingSpecial();
		void MediaPlayerOpening();
		void MediaPlayerBuffering(int cache);
		void MediaPlayerPlaying();
		void MediaPlayerPaused();
		void MediaPlayerForward();
		void MediaPlayerBackward();
		void MediaPlayerEncounteredError();
		void MediaPlayerEndReached();
		void MediaPlayerStopped();
		void MediaPlayerStopAsyncDone();
		void MediaPlayerTimeChanged(int time);
		void MediaPlayerPositionChanged(float position);
		void MediaPlayerSeekableChanged(bool seekable);
		void MediaPlayerPausableChanged(bool pausable);
		void MediaPlayerMediaChanged();
		void MediaPlayerTitleChanged(int title);
		void MediaPlayerLengthChanged(int length);
		void MediaPlayerChapterChanged(int chapter);
		void MediaPlayerVout(int count);
		void MediaPlayerMuted();
		void MediaPlayerUnmuted();
		void MediaPlayerAudioVolume(float volume);
		void Click();
		void DblClick();
		void KeyDown(ref short KeyCode, short Shift);
		void KeyPress(ref short KeyAscii);
		void KeyUp(ref short KeyCode, short Shift);
		void MouseDown(short Button, short Shift, int x, int y);
		void MouseMove(short Button, short Shift, int x, int y);
		void MouseUp(short Button, short Shift, int x, int y);
	}
}

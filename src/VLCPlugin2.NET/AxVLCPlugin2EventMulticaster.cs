/*
 * Implements the player's callback interface by handing each callback to the control it was built
 * with. Every method wraps its arguments in the matching DVLCEvents_* object, or a fresh EventArgs
 * when the callback carries none, and calls the control's RaiseOn* method with the control itself
 * as sender. The control is set once in the constructor and shared by all methods. The three key
 * callbacks take their code by ref: after the handlers run, the value left in the argument object
 * is written back, so a handler can change the key the caller sees.
 */
using System;
using AXVLC;

namespace AxAXVLC {
	public class AxVLCPlugin2EventMulticaster : DVLCEvents {
		/// <summary>
		/// Target of every callback; set only by the constructor and never checked for null before
		/// use.
		/// </summary>
		private AxVLCPlugin2 parent;

		public AxVLCPlugin2EventMulticaster(AxVLCPlugin2 parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Each callback is virtual, so a subclass can override one; an override that skips the
		/// base version no longer reaches the control's handlers.
		/// </summary>
		public virtual void MediaPlayerNothingSpecial() {
			// A new EventArgs is made for each call rather than sharing EventArgs.Empty.
			parent.RaiseOnMediaPlayerNothingSpecial(parent, new EventArgs());
		}

		public virtual void MediaPlayerOpening() {
			parent.RaiseOnMediaPlayerOpening(parent, new EventArgs());
		}

		public virtual void MediaPlayerBuffering(int cache) {
			parent.RaiseOnMediaPlayerBuffering(parent, new DVLCEvents_MediaPlayerBufferingEvent(cache));
		}

		public virtual void MediaPlayerPlaying() {
			parent.RaiseOnMediaPlayerPlaying(parent, new EventArgs());
		}

		public virtual void MediaPlayerPaused() {
			parent.RaiseOnMediaPlayerPaused(parent, new EventArgs());
		}

		public virtual void MediaPlayerForward() {
			parent.RaiseOnMediaPlayerForward(parent, new EventArgs());
		}

		public virtual void MediaPlayerBackward() {
			parent.RaiseOnMediaPlayerBackward(parent, new EventArgs());
		}

		public virtual void MediaPlayerEncounteredError() {
			parent.RaiseOnMediaPlayerEncounteredError(parent, new EventArgs());
		}

		public virtual void MediaPlayerEndReached() {
			parent.RaiseOnMediaPlayerEndReached(parent, new EventArgs());
		}

		public virtual void MediaPlayerStopped() {
			parent.RaiseOnMediaPlayerStopped(parent, new EventArgs());
		}

		public virtual void MediaPlayerStopAsyncDone() {
			parent.RaiseOnMediaPlayerStopAsyncDone(parent, new EventArgs());
		}

		public virtual void MediaPlayerTimeChanged(int time) {
			parent.RaiseOnMediaPlayerTimeChanged(parent, new DVLCEvents_MediaPlayerTimeChangedEvent(time));
		}

		public virtual void MediaPlayerPositionChanged(float position) {
			parent.RaiseOnMediaPlayerPositionChanged(parent, new DVLCEvents_MediaPlayerPositionChangedEvent(position));
		}

		public virtual void MediaPlayerSeekableChanged(bool seekable) {
			parent.RaiseOnMediaPlayerSeekableChanged(parent, new DVLCEvents_MediaPlayerSeekableChangedEvent(seekable));
		}

		public virtual void MediaPlayerPausableChanged(bool pausable) {
			parent.RaiseOnMediaPlayerPausableChanged(parent, new DVLCEvents_MediaPlayerPausableChangedEvent(pausable));
		}

		public virtual void MediaPlayerMediaChanged() {
			parent.RaiseOnMediaPlayerMediaChanged(parent, new EventArgs());
		}

		public virtual void MediaPlayerTitleChanged(int title) {
			parent.RaiseOnMediaPlayerTitleChanged(parent, new DVLCEvents_MediaPlayerTitleChangedEvent(title));
		}

		public virtual void MediaPlayerLengthChanged(int length) {
			parent.RaiseOnMediaPlayerLengthChanged(parent, new DVLCEvents_MediaPlayerLengthChangedEvent(length));
		}

		public virtual void MediaPlayerChapterChanged(int chapter) {
			parent.RaiseOnMediaPlayerChapterChanged(parent, new DVLCEvents_MediaPlayerChapterChangedEvent(chapter));
		}

		public virtual void MediaPlayerVout(int count) {
			parent.RaiseOnMediaPlayerVout(parent, new DVLCEvents_MediaPlayerVoutEvent(count));
		}

		public virtual void MediaPlayerMuted() {
			parent.RaiseOnMediaPlayerMuted(parent, new EventArgs());
		}

		public virtual void MediaPlayerUnmuted() {
			parent.RaiseOnMediaPlayerUnmuted(parent, new EventArgs());
		}

		public virtual void MediaPlayerAudioVolume(float volume) {
			parent.RaiseOnMediaPlayerAudioVolume(parent, new DVLCEvents_MediaPlayerAudioVolumeEvent(volume));
		}

		/// <summary>
		/// Click raises through RaiseOnClickEvent while DblClick uses RaiseOnDblClick, so the raise
		/// methods follow no single naming pattern.
		/// </summary>
		public virtual void Click() {
			parent.RaiseOnClickEvent(parent, new EventArgs());
		}

		public virtual void DblClick() {
			parent.RaiseOnDblClick(parent, new EventArgs());
		}

		/// <summary>
		/// The argument object is built before raising and read afterwards, so the last handler's
		/// change to keyCode wins and changes to shift are dropped. With KeyCode 65, Shift 1 and a
		/// handler adding shift to keyCode, the caller's variable ends up 66.
		/// </summary>
		public virtual void KeyDown(ref short KeyCode, short Shift) {
			DVLCEvents_KeyDownEvent e = new DVLCEvents_KeyDownEvent(KeyCode, Shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			KeyCode = e.keyCode;
		}

		/// <summary>
		/// Same write-back as KeyDown, for keyAscii alone; if no handler changes it, the caller's
		/// value stays as passed.
		/// </summary>
		public virtual void KeyPress(ref short KeyAscii) {
			DVLCEvents_KeyPressEvent e = new DVLCEvents_KeyPressEvent(KeyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			KeyAscii = e.keyAscii;
		}

		public virtual void KeyUp(ref short KeyCode, short Shift) {
			DVLCEvents_KeyUpEvent e = new DVLCEvents_KeyUpEvent(KeyCode, Shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			KeyCode = e.keyCode;
		}

		/// <summary>
		/// Mouse values go one way: nothing is written back, so handler changes to the argument
		/// object never reach the caller.
		/// </summary>
		public virtual void MouseDown(short Button, short Shift, int x, int y) {
			parent.RaiseOnMouseDownEvent(parent, new DVLCEvents_MouseDownEvent(Button, Shift, x, y));
		}

		public virtual void MouseMove(short Button, short Shift, int x, int y) {
			parent.RaiseOnMouseMoveEvent(parent, new DVLCEvents_MouseMoveEvent(Button, Shift, x, y));
		}

		public virtual void MouseUp(short Button, short Shift, int x, int y) {
			parent.RaiseOnMouseUpEvent(parent, new DVLCEvents_MouseUpEvent(Button, Shift, x, y));
		}
	}
}

/*
 * For each player callback that carries data, defines a class holding that data in public fields
 * and a handler delegate taking a sender and that class; callbacks without data travel as plain
 * EventArgs. The classes derive from object, not EventArgs, and each constructor only copies its
 * arguments. Fields stay writable after construction: the multicaster reads back keyCode and
 * keyAscii after raising, which is how a handler changes a key, while changes to other fields go
 * no further than the handlers.
 */
namespace AxAXVLC {
	/// <summary>
	/// The sender that handlers receive is the control, since the multicaster passes it as the
	/// first argument of every raise.
	/// </summary>
	public delegate void DVLCEvents_MediaPlayerBufferingEventHandler(object sender, DVLCEvents_MediaPlayerBufferingEvent e);

	public class DVLCEvents_MediaPlayerBufferingEvent {
		/// <summary>
		/// Copied unchanged from MediaPlayerBuffering; no range is checked here or in the
		/// multicaster.
		/// </summary>
		public int cache;

		public DVLCEvents_MediaPlayerBufferingEvent(int cache) {
			this.cache = cache;
		}
	}

	public delegate void DVLCEvents_MediaPlayerTimeChangedEventHandler(object sender, DVLCEvents_MediaPlayerTimeChangedEvent e);

	public class DVLCEvents_MediaPlayerTimeChangedEvent {
		public int time;

		public DVLCEvents_MediaPlayerTimeChangedEvent(int time) {
			this.time = time;
		}
	}

	public delegate void DVLCEvents_MediaPlayerPositionChangedEventHandler(object sender, DVLCEvents_MediaPlayerPositionChangedEvent e);

	public class DVLCEvents_MediaPlayerPositionChangedEvent {
		/// <summary>
		/// Passed as given; nothing clamps the float to a range.
		/// </summary>
		public float position;

		public DVLCEvents_MediaPlayerPositionChangedEvent(float position) {
			this.position = position;
		}
	}

	public delegate void DVLCEvents_MediaPlayerSeekableChangedEventHandler(object sender, DVLCEvents_MediaPlayerSeekableChangedEvent e);

	public class DVLCEvents_MediaPlayerSeekableChangedEvent {
		public bool seekable;

		public DVLCEvents_MediaPlayerSeekableChangedEvent(bool seekable) {
			this.seekable = seekable;
		}
	}

	public delegate void DVLCEvents_MediaPlayerPausableChangedEventHandler(object sender, DVLCEvents_MediaPlayerPausableChangedEvent e);

	public class DVLCEvents_MediaPlayerPausableChangedEvent {
		public bool pausable;

		public DVLCEvents_MediaPlayerPausableChangedEvent(bool pausable) {
			this.pausable = pausable;
		}
	}

	public delegate void DVLCEvents_MediaPlayerTitleChangedEventHandler(object sender, DVLCEvents_MediaPlayerTitleChangedEvent e);

	public class DVLCEvents_MediaPlayerTitleChangedEvent {
		public int title;

		public DVLCEvents_MediaPlayerTitleChangedEvent(int title) {
			this.title = title;
		}
	}

	public delegate void DVLCEvents_MediaPlayerLengthChangedEventHandler(object sender, DVLCEvents_MediaPlayerLengthChangedEvent e);

	public class DVLCEvents_MediaPlayerLengthChangedEvent {
		public int length;

		public DVLCEvents_MediaPlayerLengthChangedEvent(int length) {
			this.length = length;
		}
	}

	public delegate void DVLCEvents_MediaPlayerChapterChangedEventHandler(object sender, DVLCEvents_MediaPlayerChapterChangedEvent e);

	public class DVLCEvents_MediaPlayerChapterChangedEvent {
		public int chapter;

		public DVLCEvents_MediaPlayerChapterChangedEvent(int chapter) {
			this.chapter = chapter;
		}
	}

	public delegate void DVLCEvents_MediaPlayerVoutEventHandler(object sender, DVLCEvents_MediaPlayerVoutEvent e);

	public class DVLCEvents_MediaPlayerVoutEvent {
		public int count;

		public DVLCEvents_MediaPlayerVoutEvent(int count) {
			this.count = count;
		}
	}

	public delegate void DVLCEvents_MediaPlayerAudioVolumeEventHandler(object sender, DVLCEvents_MediaPlayerAudioVolumeEvent e);

	public class DVLCEvents_MediaPlayerAudioVolumeEvent {
		/// <summary>
		/// A float, while the control's volume setting is an int; the value is passed through
		/// without conversion or rounding.
		/// </summary>
		public float volume;

		public DVLCEvents_MediaPlayerAudioVolumeEvent(float volume) {
			this.volume = volume;
		}
	}

	public delegate void DVLCEvents_KeyDownEventHandler(object sender, DVLCEvents_KeyDownEvent e);

	public class DVLCEvents_KeyDownEvent {
		/// <summary>
		/// Handlers may change keyCode: KeyDown copies it back into its ref argument after raising.
		/// Changes to shift are not copied back.
		/// </summary>
		public short keyCode;
		public short shift;

		public DVLCEvents_KeyDownEvent(short keyCode, short shift) {
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public delegate void DVLCEvents_KeyPressEventHandler(object sender, DVLCEvents_KeyPressEvent e);

	public class DVLCEvents_KeyPressEvent {
		/// <summary>
		/// Read back into KeyPress's ref argument after handlers run, so a value set here replaces
		/// the caller's.
		/// </summary>
		public short keyAscii;

		public DVLCEvents_KeyPressEvent(short keyAscii) {
			this.keyAscii = keyAscii;
		}
	}

	public delegate void DVLCEvents_KeyUpEventHandler(object sender, DVLCEvents_KeyUpEvent e);

	public class DVLCEvents_KeyUpEvent {
		/// <summary>
		/// As in the key-down class, only keyCode is copied back, here by KeyUp.
		/// </summary>
		public short keyCode;
		public short shift;

		public DVLCEvents_KeyUpEvent(short keyCode, short shift) {
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public delegate void DVLCEvents_MouseDownEventHandler(object sender, DVLCEvents_MouseDownEvent e);

	public class DVLCEvents_MouseDownEvent {
		/// <summary>
		/// Copied as given from MouseDown; nothing is read back.
		/// </summary>
		public short button;
		public short shift;
		public int x;
		public int y;

		public DVLCEvents_MouseDownEvent(short button, short shift, int x, int y) {
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void DVLCEvents_MouseMoveEventHandler(object sender, DVLCEvents_MouseMoveEvent e);

	/// <summary>
	/// Same fields as DVLCEvents_MouseDownEvent but a separate type, so a handler for one mouse
	/// event cannot be attached to another.
	/// </summary>
	public class DVLCEvents_MouseMoveEvent {
		public short button;
		public short shift;
		public int x;
		public int y;

		public DVLCEvents_MouseMoveEvent(short button, short shift, int x, int y) {
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void DVLCEvents_MouseUpEventHandler(object sender, DVLCEvents_MouseUpEvent e);

	public class DVLCEvents_MouseUpEvent {
		public short button;
		public short shift;
		public int x;
		public int y;

		public DVLCEvents_MouseUpEvent(short button, short shift, int x, int y) {
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
}

/*
 * Hosts a COM ActiveX control on a Windows Forms surface through AxHost. It forwards properties
 * and one method to the control's IVLCControl2 interface, and exposes its DVLCEvents callbacks as
 * .NET events. AxHost drives the sequence: once the native object exists, AttachInterfaces caches
 * the interface in ocx, CreateSink subscribes an event sink through a connection point, and
 * DetachSink unsubscribes it at teardown. Every forwarding member checks ocx first and throws
 * InvalidActiveXStateException while it is null. Exceptions in the three lifecycle overrides are
 * swallowed, which leaves ocx or the subscription absent rather than throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using AXVLC;

namespace AxAXVLC {
	/// <summary>
	/// AxHost uses this GUID to locate and instantiate the COM class, so it has to stay identical
	/// to the string passed to the base constructor below.
	/// </summary>
	[AxHost.ClsidAttribute("{9be31822-fdad-461b-ad51-be1d1c159921}")]
	[DesignTimeVisible(true)]
	public class AxVLCPlugin2 : AxHost {
		/// <summary>
		/// Typed view of the hosted COM object; it stays null until AttachInterfaces succeeds, and
		/// every property accessor and getVersionInfo guards on it before forwarding.
		/// </summary>
		private IVLCControl2 ocx;
		/// <summary>
		/// Receiver for the control's DVLCEvents calls, built with a reference to this wrapper; the
		/// field keeps it reachable for as long as the subscription lasts.
		/// </summary>
		private AxVLCPlugin2EventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the connection-point subscription made in CreateSink, which DetachSink later
		/// uses to disconnect; it stays null if CreateSink failed before assigning it.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost creates the COM object from this CLSID string, and it must match the
		/// ClsidAttribute above.
		/// </summary>
		public AxVLCPlugin2() : base("9be31822-fdad-461b-ad51-be1d1c159921") {}

		/// <summary>
		/// Hidden stops the designer from writing this value into generated initialization code, so
		/// it is only read from and written to the live control at run time; each forwarding
		/// property below repeats this pair of attributes with its own DispId.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743808)]
		public virtual bool AutoLoop {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("AutoLoop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Every read goes straight to the COM object and nothing is cached in the wrapper,
				// so the value always reflects the control's current state.
				return ocx.AutoLoop;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("AutoLoop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoLoop = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743810)]
		public virtual bool AutoPlay {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("AutoPlay", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoPlay;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("AutoPlay", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoPlay = value;
			}
		}

		/// <summary>
		/// The wrapper neither checks nor alters the string before handing it to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743812)]
		public virtual string BaseURL {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("BaseURL", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BaseURL;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("BaseURL", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BaseURL = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743814)]
		public virtual int StartTime {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("StartTime", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.StartTime;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("StartTime", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.StartTime = value;
			}
		}

		/// <summary>
		/// As with BaseURL, the value passes to the control without any check in the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743816)]
		public virtual string MRL {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("MRL", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MRL;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("MRL", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MRL = value;
			}
		}

		/// <summary>
		/// Has no setter, so assigning VersionInfo does not compile.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743818)]
		public virtual string VersionInfo {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("VersionInfo", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VersionInfo;
			}
		}

		/// <summary>
		/// Forwards to the COM control's own Visible. The Ctl prefix keeps it apart from the
		/// inherited Control.Visible, which shows or hides the hosting window instead.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743820)]
		public virtual bool CtlVisible {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visible;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visible = value;
			}
		}

		/// <summary>
		/// The integer is passed through with no clamping or range check in the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743822)]
		public virtual int volume {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("volume", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.volume;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("volume", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.volume = value;
			}
		}

		/// <summary>
		/// Exposes the control's BackColor as a raw uint rather than a System.Drawing.Color, and
		/// the Ctl prefix keeps it apart from the inherited Control.BackColor; the wrapper does not
		/// interpret the bits.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743824)]
		public virtual uint CtlBackColor {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BackColor;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackColor = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743826)]
		public virtual bool Toolbar {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Toolbar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Toolbar;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Toolbar", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Toolbar = value;
			}
		}

		/// <summary>
		/// Browsable(false) hides this from the property grid, as on the other object-valued
		/// properties below. The value is a COM sub-object interface rather than an editable
		/// setting, and each read fetches it from the control again.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743828)]
		[Browsable(false)]
		public virtual IVLCAudio audio {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("audio", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.audio;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743829)]
		[Browsable(false)]
		public virtual IVLCInput input {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("input", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.input;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743830)]
		[Browsable(false)]
		public virtual IVLCPlaylist playlist {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("playlist", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.playlist;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743831)]
		[Browsable(false)]
		public virtual IVLCSubtitle subtitle {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("subtitle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.subtitle;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743832)]
		[Browsable(false)]
		public virtual IVLCVideo video {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("video", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.video;
			}
		}

		/// <summary>
		/// Forwarded read-write like AutoLoop, with the same null guard on both accessors.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743833)]
		public virtual bool FullscreenEnabled {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("FullscreenEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FullscreenEnabled;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("FullscreenEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FullscreenEnabled = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743835)]
		[Browsable(false)]
		public virtual IVLCMediaDescription mediaDescription {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("mediaDescription", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.mediaDescription;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1610743836)]
		public virtual bool Branding {
			get { 
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Branding", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Branding;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Branding", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Branding = value;
			}
		}

		/// <summary>
		/// A field-like event can only be invoked inside its declaring class, so the internal
		/// RaiseOn methods below are how other code in the assembly fires these. Events typed with
		/// DVLCEvents_ delegates carry an argument object, and those typed EventHandler receive
		/// plain EventArgs.
		/// </summary>
		public event EventHandler MediaPlayerNothingSpecial;
		public event EventHandler MediaPlayerOpening;
		public event DVLCEvents_MediaPlayerBufferingEventHandler MediaPlayerBuffering;
		public event EventHandler MediaPlayerPlaying;
		public event EventHandler MediaPlayerPaused;
		public event EventHandler MediaPlayerForward;
		public event EventHandler MediaPlayerBackward;
		public event EventHandler MediaPlayerEncounteredError;
		public event EventHandler MediaPlayerEndReached;
		public event EventHandler MediaPlayerStopped;
		public event EventHandler MediaPlayerStopAsyncDone;
		public event DVLCEvents_MediaPlayerTimeChangedEventHandler MediaPlayerTimeChanged;
		public event DVLCEvents_MediaPlayerPositionChangedEventHandler MediaPlayerPositionChanged;
		public event DVLCEvents_MediaPlayerSeekableChangedEventHandler MediaPlayerSeekableChanged;
		public event DVLCEvents_MediaPlayerPausableChangedEventHandler MediaPlayerPausableChanged;
		public event EventHandler MediaPlayerMediaChanged;
		public event DVLCEvents_MediaPlayerTitleChangedEventHandler MediaPlayerTitleChanged;
		public event DVLCEvents_MediaPlayerLengthChangedEventHandler MediaPlayerLengthChanged;
		public event DVLCEvents_MediaPlayerChapterChangedEventHandler MediaPlayerChapterChanged;
		public event DVLCEvents_MediaPlayerVoutEventHandler MediaPlayerVout;
		public event EventHandler MediaPlayerMuted;
		public event EventHandler MediaPlayerUnmuted;
		public event DVLCEvents_MediaPlayerAudioVolumeEventHandler MediaPlayerAudioVolume;
		/// <summary>
		/// The Event suffix keeps ClickEvent, KeyDownEvent and the mouse events distinct from the
		/// inherited Control events with the same base names, which would otherwise be hidden.
		/// </summary>
		public event EventHandler ClickEvent;
		public event EventHandler DblClick;
		public event DVLCEvents_KeyDownEventHandler KeyDownEvent;
		public event DVLCEvents_KeyPressEventHandler KeyPressEvent;
		public event DVLCEvents_KeyUpEventHandler KeyUpEvent;
		public event DVLCEvents_MouseDownEventHandler MouseDownEvent;
		public event DVLCEvents_MouseMoveEventHandler MouseMoveEvent;
		public event DVLCEvents_MouseUpEventHandler MouseUpEvent;

		/// <summary>
		/// Method counterpart of the VersionInfo property, guarded the same way but reporting
		/// MethodInvoke as the kind of call that failed.
		/// </summary>
		public virtual string getVersionInfo() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("getVersionInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
	
			return ocx.getVersionInfo();
		}

		/// <summary>
		/// AxHost calls this after the COM object exists so the wrapper can listen for its events;
		/// the multicaster is given this instance as its target.
		/// </summary>
		protected override void CreateSink() { 
			try {
				eventMulticaster = new AxVLCPlugin2EventMulticaster(this);
				// Building the cookie connects the sink to the DVLCEvents connection point of ocx.
				// Any exception here is discarded, which leaves cookie null and no subscription in
				// place.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(DVLCEvents));
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Undoes CreateSink when AxHost tears down the hosted control.
		/// </summary>
		protected override void DetachSink() {
			try {
				// If CreateSink never assigned cookie, this throws a NullReferenceException that
				// the empty catch absorbs, so teardown continues either way.
				cookie.Disconnect();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// AxHost calls this after creating the COM object, and it is the only place in this class
		/// where ocx is assigned.
		/// </summary>
		protected override void AttachInterfaces() {
			try {
				// If the object does not implement IVLCControl2, the cast throws and the catch
				// swallows it. ocx then stays null, so each later property or method call throws
				// InvalidActiveXStateException instead.
				ocx = (IVLCControl2)GetOcx();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Passes sender and arguments to MediaPlayerNothingSpecial unchanged, and does nothing
		/// when no handler is subscribed; the remaining RaiseOn methods follow the same pattern for
		/// their own events.
		/// </summary>
		internal void RaiseOnMediaPlayerNothingSpecial(object sender, System.EventArgs e) {
			if (MediaPlayerNothingSpecial != null) {
				MediaPlayerNothingSpecial(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerOpening(object sender, System.EventArgs e) {
			if (MediaPlayerOpening != null) {
				MediaPlayerOpening(sender, e);
			}
		}

		/// <summary>
		/// Events with a dedicated DVLCEvents_ argument type hand that object to handlers exactly
		/// as received from the caller, with no copying or validation.
		/// </summary>
		internal void RaiseOnMediaPlayerBuffering(object sender, DVLCEvents_MediaPlayerBufferingEvent e) {
			if (MediaPlayerBuffering != null) {
				MediaPlayerBuffering(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerPlaying(object sender, System.EventArgs e) {
			if (MediaPlayerPlaying != null) {
				MediaPlayerPlaying(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerPaused(object sender, System.EventArgs e) {
			if (MediaPlayerPaused != null) {
				MediaPlayerPaused(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerForward(object sender, System.EventArgs e) {
			if (MediaPlayerForward != null) {
				MediaPlayerForward(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerBackward(object sender, System.EventArgs e) {
			if (MediaPlayerBackward != null) {
				MediaPlayerBackward(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerEncounteredError(object sender, System.EventArgs e) {
			if (MediaPlayerEncounteredError != null) {
				MediaPlayerEncounteredError(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerEndReached(object sender, System.EventArgs e) {
			if (MediaPlayerEndReached != null) {
				MediaPlayerEndReached(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerStopped(object sender, System.EventArgs e) {
			if (MediaPlayerStopped != null) {
				MediaPlayerStopped(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerStopAsyncDone(object sender, System.EventArgs e) {
			if (MediaPlayerStopAsyncDone != null) {
				MediaPlayerStopAsyncDone(sender, e);
			}
		}

		/// <summary>
		/// Same pattern for MediaPlayerTimeChanged; the wrapper does not filter or throttle
		/// frequent change notifications, so every call reaches the handlers.
		/// </summary>
		internal void RaiseOnMediaPlayerTimeChanged(object sender, DVLCEvents_MediaPlayerTimeChangedEvent e) {
			if (MediaPlayerTimeChanged != null) {
				MediaPlayerTimeChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerPositionChanged(object sender, DVLCEvents_MediaPlayerPositionChangedEvent e) {
			if (MediaPlayerPositionChanged != null) {
				MediaPlayerPositionChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerSeekableChanged(object sender, DVLCEvents_MediaPlayerSeekableChangedEvent e) {
			if (MediaPlayerSeekableChanged != null) {
				MediaPlayerSeekableChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerPausableChanged(object sender, DVLCEvents_MediaPlayerPausableChangedEvent e) {
			if (MediaPlayerPausableChanged != null) {
				MediaPlayerPausableChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerMediaChanged(object sender, System.EventArgs e) {
			if (MediaPlayerMediaChanged != null) {
				MediaPlayerMediaChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerTitleChanged(object sender, DVLCEvents_MediaPlayerTitleChangedEvent e) {
			if (MediaPlayerTitleChanged != null) {
				MediaPlayerTitleChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerLengthChanged(object sender, DVLCEvents_MediaPlayerLengthChangedEvent e) {
			if (MediaPlayerLengthChanged != null) {
				MediaPlayerLengthChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerChapterChanged(object sender, DVLCEvents_MediaPlayerChapterChangedEvent e) {
			if (MediaPlayerChapterChanged != null) {
				MediaPlayerChapterChanged(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerVout(object sender, DVLCEvents_MediaPlayerVoutEvent e) {
			if (MediaPlayerVout != null) {
				MediaPlayerVout(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerMuted(object sender, System.EventArgs e) {
			if (MediaPlayerMuted != null) {
				MediaPlayerMuted(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerUnmuted(object sender, System.EventArgs e) {
			if (MediaPlayerUnmuted != null) {
				MediaPlayerUnmuted(sender, e);
			}
		}

		internal void RaiseOnMediaPlayerAudioVolume(object sender, DVLCEvents_MediaPlayerAudioVolumeEvent e) {
			if (MediaPlayerAudioVolume != null) {
				MediaPlayerAudioVolume(sender, e);
			}
		}

		/// <summary>
		/// Raises the wrapper's ClickEvent, which is separate from the inherited Control.Click.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
			if (ClickEvent != null) {
				ClickEvent(sender, e);
			}
		}

		internal void RaiseOnDblClick(object sender, System.EventArgs e) {
			if (DblClick != null) {
				DblClick(sender, e);
			}
		}

		internal void RaiseOnKeyDownEvent(object sender, DVLCEvents_KeyDownEvent e) {
			if (KeyDownEvent != null) {
				KeyDownEvent(sender, e);
			}
		}

		internal void RaiseOnKeyPressEvent(object sender, DVLCEvents_KeyPressEvent e) {
			if (KeyPressEvent != null) {
				KeyPressEvent(sender, e);
			}
		}

		internal void RaiseOnKeyUpEvent(object sender, DVLCEvents_KeyUpEvent e) {
			if (KeyUpEvent != null) {
				KeyUpEvent(sender, e);
			}
		}

		internal void RaiseOnMouseDownEvent(object sender, DVLCEvents_MouseDownEvent e) {
			if (MouseDownEvent != null) {
				MouseDownEvent(sender, e);
			}
		}

		internal void RaiseOnMouseMoveEvent(object sender, DVLCEvents_MouseMoveEvent e) {
			if (MouseMoveEvent != null) {
				MouseMoveEvent(sender, e);
			}
		}

		/// <summary>
		/// Last of the raise helpers: as with the others, an exception thrown by a handler
		/// propagates back to whoever called the method.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, DVLCEvents_MouseUpEvent e) {
			if (MouseUpEvent != null) {
				MouseUpEvent(sender, e);
			}
		}
	}
}

/*
 * Checks the control with a VLCPlugin2 player attached by LoadInto. Before loading, members throw
 * InvalidActiveXStateException. After loading, settings made on the control reach the player and
 * read back, and version and part objects are the player's own. Events fed directly to a sink
 * reach the control's handlers, and changed key codes come back.
 */
using System;
using System.Windows.Forms;
using AXVLC;
using Xunit;

namespace AxAXVLC.Tests {
	public class AxVLCPlugin2Tests {
		// Mono's InvalidActiveXStateException says the kind of access and the member as "Kind:name".
		static void AssertNotLoaded(Action use, string access) {
			// The whole ToString text is compared, not only the message, so the expected string
			// must match it exactly.
			Assert.Equal(access, Assert.Throws<AxHost.InvalidActiveXStateException>(use).ToString());
		}

		[Fact]
		public void MembersUsedBeforeAPlayerIsLoadedThrow() {
			AxVLCPlugin2 control = new AxVLCPlugin2();
			// A property read is not a statement, so the lambda assigns it to a local to form an
			// Action.
			AssertNotLoaded(() => { string mrl = control.MRL; }, "PropertyGet:MRL");
			AssertNotLoaded(() => control.volume = 50, "PropertySet:volume");
			AssertNotLoaded(() => control.getVersionInfo(), "Invoke:getVersionInfo");
		}

		[Fact]
		public void SettingsReachThePlayerAndComeBack() {
			AxVLCPlugin2 control = new AxVLCPlugin2();
			VLCPlugin2 player = VLCPlugin2.LoadInto(control);
			control.MRL = "file:///tmp/clip.mp4";
			control.AutoPlay = true;
			control.volume = 80;
			control.CtlVisible = true;
			// CtlVisible and CtlBackColor on the control land in the player's Visible and
			// BackColor, as the checks below show.
			control.CtlBackColor = 0x112233;
			Assert.Equal("file:///tmp/clip.mp4", player.MRL);
			Assert.True(player.AutoPlay);
			Assert.Equal(80, player.volume);
			Assert.True(player.Visible);
			Assert.Equal(0x112233u, player.BackColor);
			Assert.Equal("file:///tmp/clip.mp4", control.MRL);
			Assert.True(control.AutoPlay);
			Assert.Equal(80, control.volume);
			Assert.True(control.CtlVisible);
			Assert.Equal(0x112233u, control.CtlBackColor);
		}

		[Fact]
		public void VersionAndPartsComeFromThePlayer() {
			AxVLCPlugin2 control = new AxVLCPlugin2();
			VLCPlugin2 player = VLCPlugin2.LoadInto(control);
			Assert.Equal(player.VersionInfo, control.VersionInfo);
			Assert.Equal(player.getVersionInfo(), control.getVersionInfo());
			// Same checks identity, so the control must return the player's own objects, not
			// copies.
			Assert.Same(player.audio, control.audio);
			Assert.Same(player.input, control.input);
			Assert.Same(player.playlist, control.playlist);
			Assert.Same(player.subtitle, control.subtitle);
			Assert.Same(player.video, control.video);
			Assert.Same(player.mediaDescription, control.mediaDescription);
		}

		[Fact]
		public void MediaEventsReachTheControlsHandlers() {
			AxVLCPlugin2 control = new AxVLCPlugin2();
			AxVLCPlugin2EventMulticaster sink = new AxVLCPlugin2EventMulticaster(control);
			object playingSender = null;
			int cache = -1;
			control.MediaPlayerPlaying += (sender, e) => playingSender = sender;
			control.MediaPlayerBuffering += (sender, e) => cache = e.cache;
			sink.MediaPlayerPlaying();
			sink.MediaPlayerBuffering(42);
			Assert.Same(control, playingSender);
			Assert.Equal(42, cache);
			// No handler is attached for this event; the call must still not throw.
			sink.MediaPlayerStopped();
		}

		[Fact]
		public void InputEventsCarryTheirValuesAndKeyCodesComeBack() {
			AxVLCPlugin2 control = new AxVLCPlugin2();
			AxVLCPlugin2EventMulticaster sink = new AxVLCPlugin2EventMulticaster(control);
			short key = 65;
			sink.KeyDown(ref key, 1);
			Assert.Equal(65, key);
			control.KeyDownEvent += (sender, e) => e.keyCode = (short)(e.keyCode + e.shift);
			sink.KeyDown(ref key, 1);
			// The handler adds shift to keyCode: 65 + 1 = 66, which KeyDown writes back into key.
			Assert.Equal(66, key);
			DVLCEvents_MouseDownEvent down = null;
			control.MouseDownEvent += (sender, e) => down = e;
			sink.MouseDown(2, 4, 10, 20);
			// The mixed short and int values make both arrays int[], so the shorts compare equal
			// after widening.
			Assert.Equal(new[] { 2, 4, 10, 20 }, new[] { down.button, down.shift, down.x, down.y });
		}
	}
}

/*
 * Attaches a player to a new control, subscribes two printing handlers, sets the media location,
 * autoplay and volume, prints them with the version, then calls an event sink directly so both
 * handlers fire.
 */
using System;
using AXVLC;

namespace AxAXVLC.Example {
	static class Program {
		static void Main(string[] args) {
			AxVLCPlugin2 player = new AxVLCPlugin2();
			VLCPlugin2.LoadInto(player);
			player.MediaPlayerTimeChanged += (sender, e) => Console.WriteLine("MediaPlayerTimeChanged: time {0}", e.time);
			player.MouseDownEvent += (sender, e) => Console.WriteLine("MouseDownEvent: button {0}, shift {1}, at {2},{3}", e.button, e.shift, e.x, e.y);
			// The first command-line argument is required; with none, args[0] throws
			// IndexOutOfRangeException.
			player.MRL = args[0];
			player.AutoPlay = true;
			player.volume = 70;
			Console.WriteLine("MRL {0}, AutoPlay {1}, volume {2}", player.MRL, player.AutoPlay, player.volume);
			Console.WriteLine("version: {0}", player.getVersionInfo());
			// On Windows the player's connection point calls this sink; here the example does.
			AxVLCPlugin2EventMulticaster events = new AxVLCPlugin2EventMulticaster(player);
			events.MediaPlayerTimeChanged(1500);
			events.MouseDown(1, 0, 120, 80);
		}
	}
}

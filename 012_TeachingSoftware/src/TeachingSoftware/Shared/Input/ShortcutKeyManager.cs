using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TeachingSoftware.Shared.Input
{
	/// <summary>
	/// Maps a key and modifier combination to an async handler; each combination holds at most one
	/// handler.
	/// </summary>
	public class ShortcutKeyManager
	{
		private readonly Dictionary<string, Func<string[], Task>> ShortcutKeys = new Dictionary<string, Func<string[], Task>>();

		public void RegisterShortcut(string key, bool requireCtrlKey, bool requireShiftKey, bool requireAltKey, Func<string[], Task> action)
		{
			var shortcut = GetShortcut(key, requireCtrlKey, requireShiftKey, requireAltKey);
			// Registering the same combination again replaces the earlier handler instead of
			// throwing.
			if (!ShortcutKeys.ContainsKey(shortcut))
			{
				ShortcutKeys.Add(shortcut, action);
			}
			else
			{
				ShortcutKeys[shortcut] = action;
			}
		}

		public void RemoveShortcut(string key, bool requireCtrlKey, bool requireShiftKey, bool requireAltKey)
		{
			var shortcut = GetShortcut(key, requireCtrlKey, requireShiftKey, requireAltKey);
			if (ShortcutKeys.ContainsKey(shortcut))
			{
				ShortcutKeys.Remove(shortcut);
			}
		}

		public async Task HandleKeyInput(string key, bool isInputCtrlKey, bool isInputShiftKey, bool isInputAltKey)
		{
			var shortcut = GetShortcut(key, isInputCtrlKey, isInputShiftKey, isInputAltKey);
			if (ShortcutKeys.ContainsKey(shortcut))
			{
				Func<string[], Task> action = ShortcutKeys[shortcut];
				if(action != null)
				{
					// The handler receives the lowercase parts, for example ["ctrl","shift","s"].
					string[] splitKey = shortcut.Split('+');
					await action(splitKey);
				}
			}
		}
		
		/// <summary>
		/// Modifiers are always added in Ctrl, Shift, Alt order and the result is lowercased, so
		/// "S" with Ctrl gives "ctrl+s" and lookups ignore case.
		/// </summary>
		private string GetShortcut(string key, bool requireCtrlKey, bool requireShiftKey, bool requireAltKey)
		{
			var shortcut = string.Empty;

			if (requireCtrlKey) { shortcut += "Ctrl+"; }
			if (requireShiftKey) { shortcut += "Shift+"; }
			if (requireAltKey) { shortcut += "Alt+"; }

			shortcut += key;

			return shortcut.ToLower();
		}
	}
}

// Stand-in for BepInEx, the mod loader that hosts the plug-in. It is not the real library: it holds
// only the members that the plug-in calls, written from those calls. ConfigFile does its work on a
// real file; there is no game loop, so the main thread's synchronizing object runs each call at once.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BepInEx.Configuration;
using BepInEx.Logging;

namespace BepInEx
{
	[AttributeUsage(AttributeTargets.Class)]
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string GUID, string Name, string Version)
		{
			this.GUID = GUID;
			this.Name = Name;
			this.Version = Version;
		}

		public string GUID { get; }
		public string Name { get; }
		public string Version { get; }
	}

	public abstract class BaseUnityPlugin
	{
		protected BaseUnityPlugin()
		{
			BepInPlugin info = GetType().GetCustomAttribute<BepInPlugin>()!;
			Config = new ConfigFile(Path.Combine(Paths.ConfigPath, info.GUID + ".cfg"));
		}

		protected ConfigFile Config { get; }
	}

	public static class Paths
	{
		/// <summary>
		/// A public field that anyone may set, rooted at the current directory; in BepInEx,
		/// ConfigPath is a property with a private setter, set from the game's BepInEx folder.
		/// </summary>
		public static string ConfigPath = Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
	}

	public static class ThreadingHelper
	{
		// The game's main thread is not here: calls are run at once on the calling thread.
		public static ISynchronizeInvoke SynchronizingObject { get; } = new ImmediateInvoke();

		private class ImmediateInvoke : ISynchronizeInvoke
		{
			public bool InvokeRequired => false;

			public IAsyncResult BeginInvoke(Delegate method, object?[]? args) => Task.FromResult(Invoke(method, args));

			public object? EndInvoke(IAsyncResult result) => ((Task<object?>)result).Result;

			public object? Invoke(Delegate method, object?[]? args) => method.DynamicInvoke(args);
		}
	}
}

namespace BepInEx.Logging
{
	public static class Logger
	{
		public static ManualLogSource CreateLogSource(string sourceName) => new(sourceName);
	}

	public class ManualLogSource
	{
		private readonly string _sourceName;

		public ManualLogSource(string sourceName) => _sourceName = sourceName;

		public void LogDebug(object data) => Log("Debug", data);

		public void LogError(object data) => Log("Error", data);

		private void Log(string level, object data) => Console.WriteLine($"[{level}:{_sourceName}] {data}");
	}
}

namespace BepInEx.Configuration
{
	public abstract class AcceptableValueBase
	{
	}

	public class ConfigDescription
	{
		public ConfigDescription(string description, AcceptableValueBase? acceptableValues = null, params object[] tags)
		{
			Description = description;
			AcceptableValues = acceptableValues;
			Tags = tags;
		}

		public string Description { get; }
		public AcceptableValueBase? AcceptableValues { get; }
		public object[] Tags { get; }
	}

	public abstract class ConfigEntryBase
	{
		protected ConfigEntryBase(string section, string key, Type settingType, ConfigDescription description)
		{
			Section = section;
			Key = key;
			SettingType = settingType;
			Description = description;
		}

		public string Section { get; }
		public string Key { get; }
		public Type SettingType { get; }
		public ConfigDescription Description { get; }
		public abstract object? BoxedValue { get; set; }
	}

	public class ConfigEntry<T> : ConfigEntryBase
	{
		internal ConfigEntry(string section, string key, T defaultValue, ConfigDescription description)
			: base(section, key, typeof(T), description) => Value = defaultValue;

		/// <summary>
		/// Setting Value here only stores it; in BepInEx the setter also applies AcceptableValues,
		/// raises SettingChanged and saves the file.
		/// </summary>
		public T Value { get; set; }

		public override object? BoxedValue { get => Value; set => Value = (T)value!; }
	}

	public class ConfigFile
	{
		private readonly string _path;
		private readonly List<ConfigEntryBase> _entries = new();
		// The values read from the file, by section and key, for entries bound later.
		private Dictionary<(string Section, string Key), string> _fileValues = new();

		private static readonly ManualLogSource Log = Logger.CreateLogSource("BepInEx");

		// A malformed file or value at start is logged and ignored, as on reload: entries keep
		// their defaults.
		public ConfigFile(string path)
		{
			_path = path;
			try
			{
				if (File.Exists(path)) _fileValues = ReadFile();
			}
			catch (FormatException e)
			{
				Log.LogError($"{_path}: {e.Message}");
			}
		}

		public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription)
		{
			// A new entry is made and kept on every call; BepInEx instead returns the entry
			// already bound to the same section and key.
			ConfigEntry<T> entry = new(section, key, defaultValue, configDescription);
			try
			{
				if (_fileValues.TryGetValue((section, key), out string? text)) entry.BoxedValue = FromText(entry, text);
			}
			catch (FormatException e)
			{
				Log.LogError($"{_path}: {e.Message}");
			}
			_entries.Add(entry);
			Save();
			return entry;
		}

		// Reads the file again; a malformed line or value throws before any entry is changed.
		public void Reload()
		{
			Dictionary<(string Section, string Key), string> fileValues = ReadFile();
			List<(ConfigEntryBase Entry, object? Value)> changes = new();
			foreach (ConfigEntryBase entry in _entries)
				if (fileValues.TryGetValue((entry.Section, entry.Key), out string? text))
					changes.Add((entry, FromText(entry, text)));
			_fileValues = fileValues;
			foreach ((ConfigEntryBase entry, object? value) in changes) entry.BoxedValue = value;
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(_path)!);
			using StreamWriter writer = new(_path);
			foreach (IGrouping<string, ConfigEntryBase> section in _entries.GroupBy(entry => entry.Section))
			{
				writer.WriteLine($"[{section.Key}]");
				foreach (ConfigEntryBase entry in section)
				{
					writer.WriteLine();
					writer.WriteLine($"## {entry.Description.Description}");
					writer.WriteLine($"{entry.Key} = {TypeDescriptor.GetConverter(entry.SettingType).ConvertToInvariantString(entry.BoxedValue)}");
				}
				writer.WriteLine();
			}
		}

		private Dictionary<(string Section, string Key), string> ReadFile()
		{
			Dictionary<(string Section, string Key), string> values = new();
			string section = "";
			foreach (string rawLine in File.ReadAllLines(_path))
			{
				string line = rawLine.Trim();
				int equals = line.IndexOf('=');
				if (line.Length == 0 || line.StartsWith('#')) continue;
				// A line that is neither a section nor a setting makes the stub throw
				// FormatException; BepInEx skips such a line.
				if (line.StartsWith('[') && line.EndsWith(']')) section = line[1..^1].Trim();
				else if (equals > 0) values[(section, line[..equals].Trim())] = line[(equals + 1)..].Trim();
				else throw new FormatException($"Not a section, comment or setting: {rawLine}");
			}
			return values;
		}

		private static object? FromText(ConfigEntryBase entry, string text)
		{
			try
			{
				return TypeDescriptor.GetConverter(entry.SettingType).ConvertFromInvariantString(text);
			}
			catch (Exception e)
			{
				throw new FormatException($"{entry.Key} = {text} is not a {entry.SettingType.Name}", e);
			}
		}
	}
}

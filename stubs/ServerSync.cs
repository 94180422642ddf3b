// Stand-in for ServerSync, the library that syncs config from the game's server to its clients. It
// is not the real library: the game's server and network are not here, so nothing is sent. It keeps
// each ConfigSync with its locking entry and synced entries for the game's side to read.
using System.Collections.Generic;
using BepInEx.Configuration;

namespace ServerSync
{
	public class ConfigSync
	{
		public static readonly List<ConfigSync> ConfigSyncs = new();

		public ConfigSync(string name)
		{
			Name = name;
			ConfigSyncs.Add(this);
		}

		public string Name { get; }
		public string? DisplayName { get; set; }
		public string? CurrentVersion { get; set; }
		public string? MinimumRequiredVersion { get; set; }
		public ConfigEntryBase? LockingConfigEntry { get; private set; }
		public List<SyncedConfigEntryBase> SyncedConfigEntries { get; } = new();

		public void AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig) => LockingConfigEntry = lockingConfig;

		public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
		{
			SyncedConfigEntry<T> syncedEntry = new(configEntry);
			SyncedConfigEntries.Add(syncedEntry);
			return syncedEntry;
		}
	}

	public abstract class SyncedConfigEntryBase
	{
		public abstract ConfigEntryBase BaseConfig { get; }
		public bool SynchronizedConfig { get; set; } = true;
	}

	public class SyncedConfigEntry<T> : SyncedConfigEntryBase
	{
		public SyncedConfigEntry(ConfigEntry<T> sourceConfig) => SourceConfig = sourceConfig;

		public ConfigEntry<T> SourceConfig { get; }
		public override ConfigEntryBase BaseConfig => SourceConfig;
	}
}

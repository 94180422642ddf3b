/*
 * xUnit tests that load the plug-in once through a shared fixture and check what it handed to the
 * ServerSync and ItemManager stubs and how its config file behaves on disk. PluginFixture points
 * Paths.ConfigPath at a fresh temporary folder, seeds a config file with a mistyped value, runs
 * Awake with console output captured, and deletes the folder at the end. The tests share that
 * folder, the static registries and Console.Out, so parallel runs are switched off for the
 * assembly. The reload test edits the file and polls until the plug-in's entry follows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using BepInEx;
using BepInEx.Configuration;
using ItemManager;
using ServerSync;
using TGArsenals;
using Xunit;
using Toggle = TGArsenals.TGArsenalsPlugin.Toggle;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TGArsenals.Tests
{
	// Loads the plug-in once for the whole run, as the example does: ConfigSync and the item list
	// are static, so a second Awake would register everything twice.
	public class PluginFixture : IDisposable
	{
		public PluginFixture()
		{
			// Set before the plug-in type is first touched: its static config path is read from it.
			Paths.ConfigPath = Path.Combine(Path.GetTempPath(), "TGArsenals.Tests." + Guid.NewGuid());
			// The file holds a mistyped value when the plug-in starts.
			Directory.CreateDirectory(Paths.ConfigPath);
			// "Of" does not convert to a Toggle, so the stub's FromText throws, the error is
			// logged and the entry keeps its default On.
			File.WriteAllText(ConfigFilePath, "[1 - General]\nLock Configuration = Of\n");
			StartLog = CaptureConsole(() =>
			{
				Plugin = new TGArsenalsPlugin();
				Plugin.Awake();
			});
		}

		/// <summary>
		/// Console.Out is restored in finally, so a throwing action still leaves the console as it
		/// was; the captured text is returned only when action completes.
		/// </summary>
		public static string CaptureConsole(Action action)
		{
			TextWriter console = Console.Out;
			StringWriter log = new();
			Console.SetOut(log);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(console);
			}
			return log.ToString();
		}

		/// <summary>
		/// Assigned inside the CaptureConsole lambda, hence the private setter and the
		/// null-forgiving default.
		/// </summary>
		public TGArsenalsPlugin Plugin { get; private set; } = null!;
		public string StartLog { get; }
		/// <summary>
		/// Follows Paths.ConfigPath on each read, so it points into another folder while a test has
		/// moved that path.
		/// </summary>
		public string ConfigFilePath => Path.Combine(Paths.ConfigPath, "Seldavel.TGArsenals.cfg");
		public ConfigSync ConfigSync => Assert.Single(ConfigSync.ConfigSyncs, sync => sync.Name == "Seldavel.TGArsenals");
		/// <summary>
		/// The cast throws InvalidCastException if the locking entry is not a
		/// ConfigEntry&lt;Toggle&gt;.
		/// </summary>
		public ConfigEntry<Toggle> LockConfiguration => (ConfigEntry<Toggle>)ConfigSync.LockingConfigEntry!;

		public void Dispose() => Directory.Delete(Paths.ConfigPath, true);
	}

	public class TGArsenalsPluginTests : IClassFixture<PluginFixture>
	{
		private readonly PluginFixture _fixture;

		public TGArsenalsPluginTests(PluginFixture fixture) => _fixture = fixture;

		private static Item FindItem(string prefabName) => Assert.Single(Item.RegisteredItems, item => item.PrefabName == prefabName);

		/// <summary>
		/// Polls every 50 ms and returns false after 30 seconds, so the caller's Assert.True fails
		/// instead of hanging; a reload follows a write only some time later.
		/// </summary>
		private static bool WaitUntil(Func<bool> condition)
		{
			Stopwatch stopwatch = Stopwatch.StartNew();
			while (!condition())
			{
				if (stopwatch.Elapsed > TimeSpan.FromSeconds(30)) return false;
				Thread.Sleep(50);
			}
			return true;
		}

		[Fact]
		public void AwakeWritesTheConfigFileWithLockConfigurationOn()
		{
			// The mistyped value was logged, and the default kept and saved.
			Assert.Contains("Lock Configuration = Of is not a Toggle", _fixture.StartLog);
			string[] lines = File.ReadAllLines(_fixture.ConfigFilePath);
			Assert.Equal("[1 - General]", lines[0]);
			// The first "## " line is the description of the first entry saved.
			Assert.EndsWith("[Synced with Server]", Array.Find(lines, line => line.StartsWith("## "))!);
			Assert.Contains("Lock Configuration = On", lines);
		}

		[Fact]
		public void AMalformedConfigFileAtStartIsLoggedAndIgnored()
		{
			// Another folder, so that the running plug-in's watcher does not see this file.
			string configPath = Paths.ConfigPath;
			Paths.ConfigPath = configPath + ".malformed";
			try
			{
				Directory.CreateDirectory(Paths.ConfigPath);
				File.WriteAllText(_fixture.ConfigFilePath, "Lock Configuration Off\n");
				// Only the constructor runs, which is where the stub's ConfigFile reads the file;
				// without Awake nothing is registered a second time.
				string log = PluginFixture.CaptureConsole(() => new TGArsenalsPlugin());
				Assert.Contains("Not a section, comment or setting: Lock Configuration Off", log);
			}
			finally
			{
				Directory.Delete(Paths.ConfigPath, true);
				// Restored in finally so later tests and Dispose use the fixture's folder.
				Paths.ConfigPath = configPath;
			}
		}

		[Fact]
		public void AwakeRegistersLockConfigurationWithConfigSync()
		{
			ConfigSync configSync = _fixture.ConfigSync;
			Assert.Equal("TGArsenals", configSync.DisplayName);
			Assert.Equal("1.5.1", configSync.CurrentVersion);
			Assert.Equal("1.5.1", configSync.MinimumRequiredVersion);
			SyncedConfigEntryBase synced = Assert.Single(configSync.SyncedConfigEntries);
			// The one synced entry is the locking entry object itself, not a copy.
			Assert.Same(configSync.LockingConfigEntry, synced.BaseConfig);
			Assert.Equal("Lock Configuration", synced.BaseConfig.Key);
			Assert.True(synced.SynchronizedConfig);
		}

		[Fact]
		public void AwakeRegistersAllItemsFromTheBundle()
		{
			// The list is static for the whole process, so 330 holds only while Awake has run
			// exactly once.
			Assert.Equal(330, Item.RegisteredItems.Count);
			Assert.All(Item.RegisteredItems, item => Assert.Equal("tgarsenals", item.AssetBundleFileName));
			Item cape = FindItem("CapeWisdom");
			Assert.Equal("Shadow Cape", cape.Name.EnglishText);
			Assert.Equal("A cape of the heavens crafted with the spirit of wisdom.", cape.Description.EnglishText);
			Assert.StartsWith("Hood of shamans.", FindItem("HelmetShaman1").Description.EnglishText);
			FindItem("npc_attack_fireball_kreas2");
		}

		[Fact]
		public void AwakeDeclaresTheRecipes()
		{
			Item necklace = FindItem("FrostNecklace3");
			// A custom station name is kept as given, while MageTable below comes from the enum's
			// name.
			Assert.Equal(("opalchemy", 2), Assert.Single(necklace.Crafting));
			Assert.Contains(("FrostNecklace2", 1), necklace.RequiredItems);
			Assert.Equal(("FreezeGland", 5), necklace.RequiredUpgradeItems[^1]);

			Item catalyst = FindItem("DvergerCatalyst");
			Assert.Equal(("MageTable", 1), Assert.Single(catalyst.Crafting));
			Assert.Equal(10, catalyst.CraftAmount);
			Assert.Equal(1.3f, catalyst.SnapshotLightIntensity);

			Item summon = FindItem("SummonModer");
			Assert.Empty(summon.Crafting);
			Assert.Empty(summon.RequiredItems);
			Assert.Empty(summon.RequiredUpgradeItems);
		}

		[Fact]
		public void HandEditsAreReloadedAndMalformedOnesAreLoggedAndIgnored()
		{
			// The watcher must outlive a collection.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			string path = _fixture.ConfigFilePath;
			string good = File.ReadAllText(path);
			TextWriter console = Console.Out;
			StringWriter log = new();
			// Synchronized because the log may be written by another thread while WaitUntil reads
			// it.
			Console.SetOut(TextWriter.Synchronized(log));
			try
			{
				File.WriteAllText(path, good.Replace("Lock Configuration = On", "Lock Configuration = Off"));
				Assert.True(WaitUntil(() => _fixture.LockConfiguration.Value == Toggle.Off));

				// The bad line comes first, so no read of the file sees the good lines without it.
				File.WriteAllText(path, "not a setting\n" + good);
				Assert.True(WaitUntil(() => log.ToString().Contains("There was an issue loading your Seldavel.TGArsenals.cfg")));
				// The malformed file leaves the value at Off, since the stub's Reload throws
				// before changing any entry.
				Assert.Equal(Toggle.Off, _fixture.LockConfiguration.Value);
			}
			finally
			{
				File.WriteAllText(path, good);
				// Waiting for On here leaves the file and value as the other tests expect.
				Assert.True(WaitUntil(() => _fixture.LockConfiguration.Value == Toggle.On));
				Console.SetOut(console);
			}
		}

		[Fact]
		public void OnDestroySavesTheCurrentValue()
		{
			// With the file gone, the line can only come from what OnDestroy writes.
			File.Delete(_fixture.ConfigFilePath);
			typeof(TGArsenalsPlugin).GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(_fixture.Plugin, null);
			Assert.Contains($"Lock Configuration = {_fixture.LockConfiguration.Value}", File.ReadAllLines(_fixture.ConfigFilePath));
		}
	}
}

// Stands in for the mod loader and the game: it loads the plug-in as they do, prints what the
// plug-in handed over, and keeps running so that edits to the config file are reloaded, until
// Enter or the end of input. Then it calls OnDestroy, as Unity does, so the config is saved.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using ItemManager;
using ServerSync;
using TGArsenals;

TGArsenalsPlugin plugin = new();
plugin.Awake();

BepInPlugin info = typeof(TGArsenalsPlugin).GetCustomAttribute<BepInPlugin>()!;
Console.WriteLine($"Config file: {Path.Combine(Paths.ConfigPath, info.GUID + ".cfg")}");

foreach (ConfigSync configSync in ConfigSync.ConfigSyncs)
{
	Console.WriteLine($"ConfigSync {configSync.Name}: {configSync.DisplayName}, version {configSync.CurrentVersion}, minimum {configSync.MinimumRequiredVersion}");
	Console.WriteLine($"  locking entry: {configSync.LockingConfigEntry?.Key} = {configSync.LockingConfigEntry?.BoxedValue}");
	foreach (SyncedConfigEntryBase synced in configSync.SyncedConfigEntries)
		Console.WriteLine($"  synced entry: [{synced.BaseConfig.Section}] {synced.BaseConfig.Key} = {synced.BaseConfig.BoxedValue}, synchronized {synced.SynchronizedConfig}");
}

foreach (Item item in Item.RegisteredItems)
{
	string line = $"{item.PrefabName} ({item.AssetBundleFileName})";
	if (item.Name.EnglishText != null) line += $": {item.Name.EnglishText} - {item.Description.EnglishText}";
	if (item.Crafting.Count > 0)
	{
		line += $" | {string.Join(", ", item.Crafting.Select(station => $"{station.Station} {station.Level}"))}";
		line += $" | needs {Amounts(item.RequiredItems)}";
		if (item.RequiredUpgradeItems.Count > 0) line += $" | upgrade {Amounts(item.RequiredUpgradeItems)}";
		line += $" | amount {item.CraftAmount}";
	}
	if (item.SnapshotLightIntensity is float lightIntensity) line += $" | snapshot {lightIntensity}";
	Console.WriteLine(line);
}
Console.WriteLine($"{Item.RegisteredItems.Count} items, {Item.RegisteredItems.Count(item => item.Crafting.Count > 0)} craftable");

Console.WriteLine("Edit the config file to have it reloaded; press Enter to stop.");
Console.ReadLine();
typeof(TGArsenalsPlugin).GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(plugin, null);

static string Amounts(RequirementList requirements) => string.Join(", ", requirements.Select(required => $"{required.ItemName} x{required.Amount}"));

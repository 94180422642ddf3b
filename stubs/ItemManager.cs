// Stand-in for ItemManager, the library that hands a mod's items and recipes to the game. It is not
// the real library: loading the asset bundle and rendering icons are the engine's work and are not
// done here. Each item registers itself when made and keeps what it is given for the game's side.
using System.Collections.Generic;

namespace ItemManager
{
	public enum CraftingTable { Workbench, Forge, MageTable, Cauldron }

	public class Item
	{
		public static readonly List<Item> RegisteredItems = new();

		public Item(string assetBundleFileName, string prefabName)
		{
			AssetBundleFileName = assetBundleFileName;
			PrefabName = prefabName;
			RegisteredItems.Add(this);
		}

		public string AssetBundleFileName { get; }
		public string PrefabName { get; }
		public LocalizedText Name { get; } = new();
		public LocalizedText Description { get; } = new();
		public CraftingStationList Crafting { get; } = new();
		public RequirementList RequiredItems { get; } = new();
		public RequirementList RequiredUpgradeItems { get; } = new();
		public int CraftAmount { get; set; } = 1;
		// The light intensity of the icon that Snapshot asks for; null where none was asked.
		public float? SnapshotLightIntensity { get; private set; }

		public void Snapshot(float lightIntensity) => SnapshotLightIntensity = lightIntensity;
	}

	public class LocalizedText
	{
		public string? EnglishText { get; private set; }

		public void English(string text) => EnglishText = text;
	}

	public class CraftingStationList : List<(string Station, int Level)>
	{
		public void Add(CraftingTable table, int level) => Add((table.ToString(), level));

		public void Add(string customStationName, int level) => Add((customStationName, level));
	}

	public class RequirementList : List<(string ItemName, int Amount)>
	{
		public void Add(string itemName, int amount) => Add((itemName, amount));
	}
}

/*
 * Sets up a BepInEx plugin that, when loaded, creates one server-synchronised lock setting, hands
 * a long list of prefabs from the tgarsenals asset bundle to ItemManager, gives some of them
 * English names, descriptions and crafting recipes, applies every Harmony patch in its own
 * assembly and starts watching its config file. Awake does this in a fixed order: the lock entry
 * is bound through the config helper and then declared as the locking entry, the items follow, and
 * patching and the watcher come last. The config helper binds each entry in the plugin's BepInEx
 * config file and registers it with the single static ConfigSync instance, tagging the description
 * with whether the value is synchronised. When the file changes on disk the watcher calls
 * ReadConfigValues, which reloads it and logs instead of throwing if that fails, and OnDestroy
 * writes the current values back.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using ItemManager;
using JetBrains.Annotations;
using ServerSync;


namespace TGArsenals
{
	/// <summary>
	/// BepInEx identifies the plugin by the GUID given here; the same GUID also names the Harmony
	/// instance, the ConfigSync instance and the config file, so changing Author or ModName moves
	/// all four at once.
	/// </summary>
	[BepInPlugin(ModGUID, ModName, ModVersion)]
	public class TGArsenalsPlugin : BaseUnityPlugin
	{
		internal const string ModName = "TGArsenals";
		/// <summary>
		/// This string is given to ConfigSync as both the current and the minimum required version,
		/// so raising it also raises the version that connecting peers are checked against.
		/// </summary>
		internal const string ModVersion = "1.5.1";
		internal const string Author = "Seldavel";
		/// <summary>
		/// Built at compile time by joining Author and ModName with a single dot; because the other
		/// constants are const too, the result can be used inside the attribute above.
		/// </summary>
		private const string ModGUID = Author + "." + ModName;
		
		/// <summary>
		/// BepInEx names a plugin's own config file after its GUID, so this is the file that Config
		/// reads and writes; the watcher uses it as its filter, and the full path below is built
		/// from it.
		/// </summary>
		private static string ConfigFileName = ModGUID + ".cfg";
		/// <summary>
		/// Config folder plus the platform separator plus the file name. It is used only to check
		/// that the file still exists before a reload, so it must name the same file that the
		/// watcher's filter matches.
		/// </summary>
		private static string ConfigFileFullPath = BepInEx.Paths.ConfigPath + Path.DirectorySeparatorChar + ConfigFileName;

		internal static string ConnectionError = "";
		/// <summary>
		/// Harmony instance whose id is the GUID; PatchAll at the end of Awake applies patches
		/// under this id. It is created along with the plugin object, before Awake runs.
		/// </summary>
		private readonly Harmony _harmony = new(ModGUID);
		
		/// <summary>
		/// Logger source named after the mod, created once for the type. ReadConfigValues writes
		/// its debug and error messages through it.
		/// </summary>
		public static readonly ManualLogSource TGArsenalsLogger = BepInEx.Logging.Logger.CreateLogSource(ModName);

		/// <summary>
		/// Static, so there is exactly one synchronisation object for the type, created on first
		/// use of the class. Setting MinimumRequiredVersion to ModVersion means a peer reporting a
		/// version older than this one fails ServerSync's version check.
		/// </summary>
		private static readonly ConfigSync ConfigSync = new(ModGUID)
		{ DisplayName = ModName, CurrentVersion = ModVersion, MinimumRequiredVersion = ModVersion };

		/// <summary>
		/// Explicit values make Off the enum's zero value, so default(Toggle) is Off, while the
		/// lock entry's own default is On.
		/// </summary>
		public enum Toggle { On = 1, Off = 0 }

		/// <summary>
		/// Holder for display hints used by a BepInEx configuration manager. Its fields are looked
		/// up by name through reflection rather than referenced in code, which is why each one
		/// carries UsedImplicitly. A field left null means that hint is not set.
		/// </summary>
		private class ConfigurationManagerAttributes
		{
			[UsedImplicitly] public int? Order;
			[UsedImplicitly] public bool? Browsable;
			[UsedImplicitly] public string? Category;
			[UsedImplicitly] public System.Action<BepInEx.Configuration.ConfigEntryBase>? CustomDrawer;
		}
		/// <summary>
		/// Nullable because a static field holds no entry until Awake binds it; after Awake it
		/// refers to the entry registered as ServerSync's lock.
		/// </summary>
		private static BepInEx.Configuration.ConfigEntry<Toggle>? _serverConfigLocked;
		private static BepInEx.Configuration.ConfigEntry<Toggle>? _recipeIsActiveConfig;
		// The plugin holds its watcher: one that nothing references can be collected, and then it
		// stops raising events.
		private FileSystemWatcher? _watcher;


		/// <summary>
		/// Unity calls this once when the plugin component starts. Each new ItemManager.Item takes
		/// the bundle name and the prefab name inside that bundle; the Name, Description, Crafting,
		/// RequiredItems and RequiredUpgradeItems calls then configure that item. Recipe
		/// ingredients are given as prefab-name strings rather than Item variables, so an
		/// ingredient such as robebp3 can be listed before the statement that creates it.
		/// </summary>
		public void Awake()
		{
			// Uses the string overload with the default synchronizedSetting of true, so the stored
			// description gains the " [Synced with Server]" suffix. Config.Bind keeps any value
			// already in the file, so the On default only applies when the file has no value for
			// this entry.
			_serverConfigLocked = config("1 - General", "Lock Configuration", Toggle.On,
				"If on, the configuration is locked and can be changed by server admins only.");
			// Marks this entry as ServerSync's lock; its value decides whether the server's
			// synchronised values are enforced on clients. It has to be bound first, which is why
			// it follows the config call.
			ConfigSync.AddLockingConfigEntry(_serverConfigLocked);

			// The three capes share one pattern: a Workbench of station level 5, one robebp3
			// blueprint, one spirit item, and 2000 of a plain material that differs per cape. None
			// of them has upgrade requirements.
			Item CapeWisdom = new ItemManager.Item("tgarsenals", "CapeWisdom");
			CapeWisdom.Name.English("Shadow Cape");
			CapeWisdom.Description.English("A cape of the heavens crafted with the spirit of wisdom.");
			CapeWisdom.Crafting.Add(ItemManager.CraftingTable.Workbench, 5);
			CapeWisdom.RequiredItems.Add("robebp3", 1);
			CapeWisdom.RequiredItems.Add("SpiritWisdom", 1);
			// The amount is a plain count of the ingredient: 2000 LoxPelt are consumed for one
			// Shadow Cape.
			CapeWisdom.RequiredItems.Add("LoxPelt", 2000);
			Item CapeHope = new ItemManager.Item("tgarsenals", "CapeHope");
			CapeHope.Name.English("Fleeing Cape");
			CapeHope.Description.English("A cape of the heavens crafted with the spirit of hope.");
			CapeHope.Crafting.Add(ItemManager.CraftingTable.Workbench, 5);
			CapeHope.RequiredItems.Add("robebp3", 1);
			CapeHope.RequiredItems.Add("SpiritHope", 1);
			CapeHope.RequiredItems.Add("LinenThread", 2000);
			Item CapeFaith = new ItemManager.Item("tgarsenals", "CapeFaith");
			CapeFaith.Name.English("Flight Cape");
			CapeFaith.Description.English("A cape of the heavens crafted with the spirit of faith.");
			CapeFaith.Crafting.Add(ItemManager.CraftingTable.Workbench, 5);
			CapeFaith.RequiredItems.Add("robebp3", 1);
			CapeFaith.RequiredItems.Add("SpiritFaith", 1);
			CapeFaith.RequiredItems.Add("Feathers", 2000);

			// From here on many prefabs are only constructed and get no name, description or
			// recipe in this method; the constructor call is what hands them to ItemManager, so
			// the local variables are never read again. Removing such a line takes that prefab out
			// of ItemManager's handling.
			Item SummonModer = new ItemManager.Item("tgarsenals", "SummonModer");
			Item SummonYagluth = new ItemManager.Item("tgarsenals", "SummonYagluth");

			// Weapons
//t1
			Item AtgeirHimminAfl_attack = new ItemManager.Item("tgarsenals", "AtgeirHimminAfl_attack");
			// Each of these is only constructed; the prefab name passed as the second argument
			// must match the asset's name inside the tgarsenals bundle exactly, including case.
			Item AtgeirHimminAfl_attack2 = new ItemManager.Item("tgarsenals", "AtgeirHimminAfl_attack2");
			Item AtgeirHimminAfl_attack3 = new ItemManager.Item("tgarsenals", "AtgeirHimminAfl_attack3");

			Item arrow_shower_damon = new ItemManager.Item("tgarsenals", "arrow_shower_damon");

			Item NPC_attack_protectD = new ItemManager.Item("tgarsenals", "NPC_attack_protectD");

			Item npc_heal_Damon = new ItemManager.Item("tgarsenals", "npc_heal_Damon");

			Item NPC_iciclesD = new ItemManager.Item("tgarsenals", "NPC_iciclesD");
			Item NPC_MeteorsD = new ItemManager.Item("tgarsenals", "NPC_MeteorsD");
			Item NPC_ThunderstormD = new ItemManager.Item("tgarsenals", "NPC_ThunderstormD");

			Item JumpBolt_damon = new ItemManager.Item("tgarsenals", "JumpBolt_damon");

			Item shockwave_attack_damon = new ItemManager.Item("tgarsenals", "shockwave_attack_damon");

			Item SummonUndead = new ItemManager.Item("tgarsenals", "SummonUndead");
			Item SummonForest = new ItemManager.Item("tgarsenals", "SummonForest");
			Item SummonMountain = new ItemManager.Item("tgarsenals", "SummonMountain");
			Item SummonPlains = new ItemManager.Item("tgarsenals", "SummonPlains");
			Item SummonMistlands = new ItemManager.Item("tgarsenals", "SummonMistlands");

//Arena Bosses
			Item SeekerQueen_BiteC = new ItemManager.Item("tgarsenals", "SeekerQueen_BiteC");
			// Constructed without names or recipes, like the attack prefabs before them; the C
			// suffix is part of each prefab name and must match the bundle.
			Item SeekerQueen_CallC = new ItemManager.Item("tgarsenals", "SeekerQueen_CallC");
			Item SeekerQueen_PierceAOEC = new ItemManager.Item("tgarsenals", "SeekerQueen_PierceAOEC");
			Item SeekerQueen_RushC = new ItemManager.Item("tgarsenals", "SeekerQueen_RushC");
			Item SeekerQueen_SlapC = new ItemManager.Item("tgarsenals", "SeekerQueen_SlapC");
			Item SeekerQueen_SpitC = new ItemManager.Item("tgarsenals", "SeekerQueen_SpitC");
			Item SeekerQueen_TeleportC = new ItemManager.Item("tgarsenals", "SeekerQueen_TeleportC");
			Item SeekerQueen_SpitShower = new ItemManager.Item("tgarsenals", "SeekerQueen_SpitShower");

			// As above, only the prefab name is given; the spelling in the string must match the
			// bundle even where it differs from other prefab names.
			Item CGoblin_fullingspawn = new ItemManager.Item("tgarsenals", "CGoblin_fullingspawn");

			Item CGoblinKing_Beam = new ItemManager.Item("tgarsenals", "CGoblinKing_Beam");
			Item CGoblinKing_BeamRandom = new ItemManager.Item("tgarsenals", "CGoblinKing_BeamRandom");
			Item CGoblinKing_Meteors = new ItemManager.Item("tgarsenals", "CGoblinKing_Meteors");
			Item CGoblinKing_Nova = new ItemManager.Item("tgarsenals", "CGoblinKing_Nova");
			Item CGoblinKing_Nova_random = new ItemManager.Item("tgarsenals", "CGoblinKing_Nova_random");

			Item cdragon_attack_spawn = new ItemManager.Item("tgarsenals", "cdragon_attack_spawn");
			Item cdragon_beam_attack = new ItemManager.Item("tgarsenals", "cdragon_beam_attack");
			Item cdragon_bite = new ItemManager.Item("tgarsenals", "cdragon_bite");
			Item cdragon_claw_left = new ItemManager.Item("tgarsenals", "cdragon_claw_left");
			Item cdragon_claw_right = new ItemManager.Item("tgarsenals", "cdragon_claw_right");
			Item cdragon_coldbreath = new ItemManager.Item("tgarsenals", "cdragon_coldbreath");
			Item cdragon_spit_shotgun = new ItemManager.Item("tgarsenals", "cdragon_spit_shotgun");

			Item cbonemass_attack_aoe = new ItemManager.Item("tgarsenals", "cbonemass_attack_aoe");
			Item cbonemass_attack_punch = new ItemManager.Item("tgarsenals", "cbonemass_attack_punch");
			Item cbonemass_attack_spawn = new ItemManager.Item("tgarsenals", "cbonemass_attack_spawn");
			Item cbonemass_attack_throw = new ItemManager.Item("tgarsenals", "cbonemass_attack_throw");
			Item cbonemass_breath = new ItemManager.Item("tgarsenals", "cbonemass_breath");

			Item CEikthyr_antler = new ItemManager.Item("tgarsenals", "CEikthyr_antler");
			Item CEikthyr_charge = new ItemManager.Item("tgarsenals", "CEikthyr_charge");
			Item CEikthyr_stomp = new ItemManager.Item("tgarsenals", "CEikthyr_stomp");
			Item CEikthyr_stompSummon = new ItemManager.Item("tgarsenals", "CEikthyr_stompSummon");
			Item Eikthyr_forestspawn = new ItemManager.Item("tgarsenals", "Eikthyr_forestspawn");

			Item hellgjall_attack_egg = new ItemManager.Item("tgarsenals", "hellgjall_attack_egg");
			Item hellgjall_attack_shake = new ItemManager.Item("tgarsenals", "hellgjall_attack_shake");
			Item hellgjall_attack_spit = new ItemManager.Item("tgarsenals", "hellgjall_attack_spit");
			Item hellgjall_attack_taunt = new ItemManager.Item("tgarsenals", "hellgjall_attack_taunt");

			Item hellseeker_claw_left = new ItemManager.Item("tgarsenals", "hellseeker_claw_left");
			Item hellseeker_claw_right = new ItemManager.Item("tgarsenals", "hellseeker_claw_right");
			Item hellseeker_groundslam = new ItemManager.Item("tgarsenals", "hellseeker_groundslam");
			Item hellseeker_groundslam_flying = new ItemManager.Item("tgarsenals", "hellseeker_groundslam_flying");
			Item hellseeker_pincers = new ItemManager.Item("tgarsenals", "hellseeker_pincers");

			Item AttackWolf_Attack1 = new ItemManager.Item("tgarsenals", "AttackWolf_Attack1");
			Item AttackWolf_Attack2 = new ItemManager.Item("tgarsenals", "AttackWolf_Attack2");
			Item AttackWolf_Attack3 = new ItemManager.Item("tgarsenals", "AttackWolf_Attack3");

			Item deflox_bite = new ItemManager.Item("tgarsenals", "deflox_bite");
			Item deflox_stomp = new ItemManager.Item("tgarsenals", "deflox_stomp");

			Item eventblob_attack_aoe = new ItemManager.Item("tgarsenals", "eventblob_attack_aoe");
			Item eventblob_shoot = new ItemManager.Item("tgarsenals", "eventblob_shoot");

			Item EventNeck_BiteAttack = new ItemManager.Item("tgarsenals", "EventNeck_BiteAttack");
			Item EventNeck_RangeAttack = new ItemManager.Item("tgarsenals", "EventNeck_RangeAttack");

			// A and B variants are separate prefabs, each registered with its own constructor
			// call; dropping one leaves the other registered.
			Item eventbonemass_attack_aoeA = new ItemManager.Item("tgarsenals", "eventbonemass_attack_aoeA");
			Item eventbonemass_attack_punchA = new ItemManager.Item("tgarsenals", "eventbonemass_attack_punchA");
			Item eventbonemass_attack_throwA = new ItemManager.Item("tgarsenals", "eventbonemass_attack_throwA");
			Item eventbonemass_attack_aoeB = new ItemManager.Item("tgarsenals", "eventbonemass_attack_aoeB");
			Item eventbonemass_attack_punchB = new ItemManager.Item("tgarsenals", "eventbonemass_attack_punchB");
			Item eventbonemass_attack_throwB = new ItemManager.Item("tgarsenals", "eventbonemass_attack_throwB");

			Item EventFenring_attack_claw = new ItemManager.Item("tgarsenals", "EventFenring_attack_claw");
			Item EventFenring_attack_jump = new ItemManager.Item("tgarsenals", "EventFenring_attack_jump");
			Item EventFenring_attack_fireclaw = new ItemManager.Item("tgarsenals", "EventFenring_attack_fireclaw");
			Item EventFenring_attack_fireclaw_double = new ItemManager.Item("tgarsenals", "EventFenring_attack_fireclaw_double");
			Item EventFenring_attack_flames = new ItemManager.Item("tgarsenals", "EventFenring_attack_flames");

			Item eventstonegolem_attack1_spikeA = new ItemManager.Item("tgarsenals", "eventstonegolem_attack1_spikeA");
			Item eventstonegolem_attack2_left_groundslamA = new ItemManager.Item("tgarsenals", "eventstonegolem_attack2_left_groundslamA");
			Item eventstonegolem_attack3_spikesweepA = new ItemManager.Item("tgarsenals", "eventstonegolem_attack3_spikesweepA");
			Item eventstonegolem_attack_doublesmashA = new ItemManager.Item("tgarsenals", "eventstonegolem_attack_doublesmashA");
			Item eventStoneGolem_spikesA = new ItemManager.Item("tgarsenals", "eventStoneGolem_spikesA");
			Item eventgolem_attack2_left_groundslam_pA = new ItemManager.Item("tgarsenals", "eventgolem_attack2_left_groundslam_pA");

			Item eventstonegolem_attack1_spikeB = new ItemManager.Item("tgarsenals", "eventstonegolem_attack1_spikeB");
			Item eventstonegolem_attack2_left_groundslamB = new ItemManager.Item("tgarsenals", "eventstonegolem_attack2_left_groundslamB");
			Item eventstonegolem_attack3_spikesweepB = new ItemManager.Item("tgarsenals", "eventstonegolem_attack3_spikesweepB");
			Item eventstonegolem_attack_doublesmashB = new ItemManager.Item("tgarsenals", "eventstonegolem_attack_doublesmashB");
			Item eventStoneGolem_spikesB = new ItemManager.Item("tgarsenals", "eventStoneGolem_spikesB");
			Item eventgolem_attack2_left_groundslam_pB = new ItemManager.Item("tgarsenals", "eventgolem_attack2_left_groundslam_pB");

			Item eventtroll_groundslamA = new ItemManager.Item("tgarsenals", "eventtroll_groundslamA");
			Item eventtroll_punchA = new ItemManager.Item("tgarsenals", "eventtroll_punchA");
			Item eventtroll_throwA = new ItemManager.Item("tgarsenals", "eventtroll_throwA");
			Item eventtroll_groundslamB = new ItemManager.Item("tgarsenals", "eventtroll_groundslamB");
			Item eventtroll_punchB = new ItemManager.Item("tgarsenals", "eventtroll_punchB");
			Item eventtroll_throwB = new ItemManager.Item("tgarsenals", "eventtroll_throwB");

			// The belts get English text but no Crafting entry or required items here, so no
			// recipe for them is created in this method.
			Item AttackBelt = new ItemManager.Item("tgarsenals", "AttackBelt");
			AttackBelt.Name.English("Attack Belt");
			AttackBelt.Description.English("Battle arena attack belt. Grants wearer additional 50% attack damage. Will slowly lose durability when worn.");
			Item DefBelt = new ItemManager.Item("tgarsenals", "DefBelt");
			DefBelt.Name.English("Defensive Belt");
			DefBelt.Description.English("Battle arena defense belt. Grants wearer resistance to all damage. Will slowly lose durability when worn.");

			// Coins, cubes and the three potions are named and described only; none has a recipe
			// here.
			Item EventCoins = new ItemManager.Item("tgarsenals", "EventCoins");
			EventCoins.Name.English("Battle Arena coins");
			EventCoins.Description.English("Use to buy arena potion buffs.");
			Item EventCube = new ItemManager.Item("tgarsenals", "EventCube");
			EventCube.Name.English("Event Tesseract");
			EventCube.Description.English("Mysterious cube use to summon boss in Battle Arena event.");
			Item EventCube2 = new ItemManager.Item("tgarsenals", "EventCube2");
			EventCube2.Name.English("Tesseract");
			EventCube2.Description.English("Mysterious cube use to summon bosses on the Elder's altar.");
			Item PotionAlpha = new ItemManager.Item("tgarsenals", "PotionAlpha");
			PotionAlpha.Name.English("Anti-fire Potion");
			PotionAlpha.Description.English("Protects user from Fire damage.");
			Item PotionOmega = new ItemManager.Item("tgarsenals", "PotionOmega");
			PotionOmega.Name.English("Anti-frost Potion");
			PotionOmega.Description.English("Protects user from Frost damage.");
			Item PotionNeutral = new ItemManager.Item("tgarsenals", "PotionNeutral");
			PotionNeutral.Name.English("Anti-blunt Potion");
			PotionNeutral.Description.English("Gives resistance to blunt damage.");

			// Constructed only, in the same way as the attack prefabs above.
			Item npc_charged_ball_attack = new ItemManager.Item("tgarsenals", "npc_charged_ball_attack");

			Item npc_attack_fireball = new ItemManager.Item("tgarsenals", "npc_attack_fireball");

			Item npc_cold_attack = new ItemManager.Item("tgarsenals", "npc_cold_attack");

			Item npc_poison_attack = new ItemManager.Item("tgarsenals", "npc_poison_attack");

			Item npc_heal = new ItemManager.Item("tgarsenals", "npc_heal");

			//Kreas weapons
			Item Atgeirpoke_npc = new ItemManager.Item("tgarsenals", "Atgeirpoke_npc");
			// Constructed only; like the others, the string, not the variable name, selects the
			// prefab.
			Item Atgeirturn_npc = new ItemManager.Item("tgarsenals", "Atgeirturn_npc");

			Item Axeattack_npc = new ItemManager.Item("tgarsenals", "Axeattack_npc");
			Item Axeattack2_npc = new ItemManager.Item("tgarsenals", "Axeattack2_npc");
			Item BAxeSwing_npc = new ItemManager.Item("tgarsenals", "BAxeSwing_npc");
			Item BAxeChop_npc = new ItemManager.Item("tgarsenals", "BAxeChop_npc");

			Item BowAttack_npc = new ItemManager.Item("tgarsenals", "BowAttack_npc");
			Item BowTripleAttack_npc = new ItemManager.Item("tgarsenals", "BowTripleAttack_npc");

			Item ClawAttack_npc = new ItemManager.Item("tgarsenals", "ClawAttack_npc");

			Item JumpAttack_npc = new ItemManager.Item("tgarsenals", "JumpAttack_npc");

			Item KnifeStab_npc = new ItemManager.Item("tgarsenals", "KnifeStab_npc");
			Item JumpStab_npc = new ItemManager.Item("tgarsenals", "JumpStab_npc");

			Item MaceAttack_npc = new ItemManager.Item("tgarsenals", "MaceAttack_npc");
			Item MaceAttack2_npc = new ItemManager.Item("tgarsenals", "MaceAttack2_npc");

			Item SledgeAttack_npc = new ItemManager.Item("tgarsenals", "SledgeAttack_npc");
			Item SledgeJump_npc = new ItemManager.Item("tgarsenals", "SledgeJump_npc");

			Item SwordSlash_npc = new ItemManager.Item("tgarsenals", "SwordSlash_npc");
			Item SwordPoke_npc = new ItemManager.Item("tgarsenals", "SwordPoke_npc");

			Item Spearpoke_npc = new ItemManager.Item("tgarsenals", "Spearpoke_npc");
			Item Spearrange_npc = new ItemManager.Item("tgarsenals", "Spearrange_npc");

			//Iron Mercenary Weapons
			Item SwordIron_merc = new ItemManager.Item("tgarsenals", "SwordIron_merc");
			// Constructed only; the variable names mirror the prefab strings but nothing reads
			// them.
			Item SwordIron_merc2 = new ItemManager.Item("tgarsenals", "SwordIron_merc2");
			Item SwordIron_merc_circle = new ItemManager.Item("tgarsenals", "SwordIron_merc_circle");
			Item SwordIron_merc_fast = new ItemManager.Item("tgarsenals", "SwordIron_merc_fast");

			Item Bowattack_merc = new ItemManager.Item("tgarsenals", "Bowattack_merc");
			Item Bowattack_merc_triple = new ItemManager.Item("tgarsenals", "Bowattack_merc_triple");

//quest weapons
			Item FeatherSummon = new ItemManager.Item("tgarsenals", "FeatherSummon");
			// The feather gets player-facing text but no recipe here.
			FeatherSummon.Name.English("Silver Feather");
			FeatherSummon.Description.English("A feather gift from the heavens. Equip and use secondary attack to summon aid from the heavens.");

			// Each group here is a set of attack prefabs followed by a trophy; only the trophies
			// and drops get English names and descriptions, the attacks are constructed only.
			Item Greyshooter_throw = new ItemManager.Item("tgarsenals", "Greyshooter_throw");
			Item GreydwarfS_attack = new ItemManager.Item("tgarsenals", "GreydwarfS_attack");
			Item Greydwarf_shooter_heal = new ItemManager.Item("tgarsenals", "Greydwarf_shooter_heal");
			Item Stone_shower = new ItemManager.Item("tgarsenals", "Stone_shower");
			Item TrophyGreydwarfShooter = new ItemManager.Item("tgarsenals", "TrophyGreydwarfShooter");
			TrophyGreydwarfShooter.Name.English("Greydwarf Elder Trophy");
			TrophyGreydwarfShooter.Description.English("You can still feel the glare on its eyes.");

			Item windghost_melee = new ItemManager.Item("tgarsenals", "windghost_melee");
			Item Ghosttar_attack = new ItemManager.Item("tgarsenals", "Ghosttar_attack");
			Item TrophyWhisper = new ItemManager.Item("tgarsenals", "TrophyWhisper");
			TrophyWhisper.Name.English("Whisper Trophy");
			TrophyWhisper.Description.English("You hear whispers from it.");

			Item silvergolem_attack1_spike = new ItemManager.Item("tgarsenals", "silvergolem_attack1_spike");
			Item silvergolem_attack2_left_groundslam = new ItemManager.Item("tgarsenals", "silvergolem_attack2_left_groundslam");
			Item silvergolem_attack3_spikesweep = new ItemManager.Item("tgarsenals", "silvergolem_attack3_spikesweep");
			Item silvergolem_attack_doublesmash = new ItemManager.Item("tgarsenals", "silvergolem_attack_doublesmash");
			Item silvergolem_attack2_left_groundslam_p = new ItemManager.Item("tgarsenals", "silvergolem_attack2_left_groundslam_p");
			Item silvergolem_attack3_spikesweep_p = new ItemManager.Item("tgarsenals", "silvergolem_attack3_spikesweep_p");
			Item silvergolem_attack_doublesmash_p = new ItemManager.Item("tgarsenals", "silvergolem_attack_doublesmash_p");
			Item SilverGolem_clubs = new ItemManager.Item("tgarsenals", "SilverGolem_clubs");
			Item SilverGolem_hat = new ItemManager.Item("tgarsenals", "SilverGolem_hat");
			// Named trophy at the end of the golem group; the clubs and hat before it are
			// constructed only.
			Item TrophySilverGolem = new ItemManager.Item("tgarsenals", "TrophySilverGolem");
			TrophySilverGolem.Name.English("Silver Golem Trophy");
			TrophySilverGolem.Description.English("The heart of a silver golem.");

			Item QDeathsquito_sting = new ItemManager.Item("tgarsenals", "QDeathsquito_sting");
			Item QDeathsquito_range = new ItemManager.Item("tgarsenals", "QDeathsquito_range");
			Item DQueen_heal = new ItemManager.Item("tgarsenals", "DQueen_heal");
			Item TrophyDeathsquitoQueen = new ItemManager.Item("tgarsenals", "TrophyDeathsquitoQueen");
			TrophyDeathsquitoQueen.Name.English("Deathsquito Queen Trophy");
			TrophyDeathsquitoQueen.Description.English("It is still full of blood.");
			// A named item with no recipe set here, like the trophy before it.
			Item QueenNeedle = new ItemManager.Item("tgarsenals", "QueenNeedle");
			QueenNeedle.Name.English("Queen Needle");
			QueenNeedle.Description.English("Tar is dripping from it.");

//t2
			Item ArmorPaladinChest_dk = new ItemManager.Item("tgarsenals", "ArmorPaladinChest_dk");
			// Constructed only; these armour and attack prefabs get no names, descriptions or
			// recipes in this method.
			Item ArmorPaladinLegs_dk = new ItemManager.Item("tgarsenals", "ArmorPaladinLegs_dk");
			Item HelmetDrake_dk = new ItemManager.Item("tgarsenals", "HelmetDrake_dk");
			Item SwordBlackmetal_melee = new ItemManager.Item("tgarsenals", "SwordBlackmetal_melee");
			Item SwordBlackmetal_melee_fast = new ItemManager.Item("tgarsenals", "SwordBlackmetal_melee_fast");
			Item shockwave_attack = new ItemManager.Item("tgarsenals", "shockwave_attack");
			Item JumpBolt = new ItemManager.Item("tgarsenals", "JumpBolt");
			Item Summon_melee = new ItemManager.Item("tgarsenals", "Summon_melee");

			Item ArmorArcherChest_npc = new ItemManager.Item("tgarsenals", "ArmorArcherChest_npc");
			Item ArmorArcherLegs_npc = new ItemManager.Item("tgarsenals", "ArmorArcherLegs_npc");
			// Constructed only, in the same way as the armour prefabs above.
			Item Gaurav_shoot_single = new ItemManager.Item("tgarsenals", "Gaurav_shoot_single");
			Item HelmetRoot_npc = new ItemManager.Item("tgarsenals", "HelmetRoot_npc");
			Item arrow_shower = new ItemManager.Item("tgarsenals", "arrow_shower");
			Item Gaurav_poke = new ItemManager.Item("tgarsenals", "Gaurav_poke");
			Item Gaurav_shoot_triple = new ItemManager.Item("tgarsenals", "Gaurav_shoot_triple");

			Item ArmorRogueChest_npc = new ItemManager.Item("tgarsenals", "ArmorRogueChest_npc");
			Item ArmorRogueLegs_npc = new ItemManager.Item("tgarsenals", "ArmorRogueLegs_npc");
			Item HelmetFenring_npc = new ItemManager.Item("tgarsenals", "HelmetFenring_npc");
			// Constructed only; the kreas suffix is part of each prefab name and keeps these apart
			// from the unsuffixed prefabs registered earlier.
			Item npc_cold_attack_kreas = new ItemManager.Item("tgarsenals", "npc_cold_attack_kreas");
			Item NPC_attack_protect = new ItemManager.Item("tgarsenals", "NPC_attack_protect");
			Item npc_heal_kreas = new ItemManager.Item("tgarsenals", "npc_heal_kreas");
			Item npc_poison_attack_kreas = new ItemManager.Item("tgarsenals", "npc_poison_attack_kreas");
			Item npc_attack_fireball_kreas2 = new ItemManager.Item("tgarsenals", "npc_attack_fireball_kreas2");
			Item npc_charged_ball_attack_kreas = new ItemManager.Item("tgarsenals", "npc_charged_ball_attack_kreas");

			// These names differ from the D-suffixed ones registered earlier, so both sets are
			// registered side by side.
			Item NPC_icicles = new ItemManager.Item("tgarsenals", "NPC_icicles");
			Item NPC_Meteors = new ItemManager.Item("tgarsenals", "NPC_Meteors");
			Item NPC_Thunderstorm = new ItemManager.Item("tgarsenals", "NPC_Thunderstorm");

			Item MWolf_wolfspawn = new ItemManager.Item("tgarsenals", "MWolf_wolfspawn");
			// The trophy and pelt get names and descriptions but no recipe in this method.
			Item TrophyWolfMother = new ItemManager.Item("tgarsenals", "TrophyWolfMother");
			TrophyWolfMother.Name.English("Raksha Trophy");
			TrophyWolfMother.Description.English("The mother of wolves trophy. It symbolizes the ultimate love of a mother to its offsprings.");
			Item QueenWolfPelt = new ItemManager.Item("tgarsenals", "QueenWolfPelt");
			QueenWolfPelt.Name.English("Raksha's pelt");
			QueenWolfPelt.Description.English("The fur is always warm.");

//t3
			Item questwraith_melee = new ItemManager.Item("tgarsenals", "questwraith_melee");
			// The trophy is named while the melee prefab before it is constructed only.
			Item TrophyDeathWraith = new ItemManager.Item("tgarsenals", "TrophyDeathWraith");
			TrophyDeathWraith.Name.English("Death Wraith Trophy");
			TrophyDeathWraith.Description.English("You feel chills whenever you touch it.");
			
			// Constructed only; it gets no text or recipe here.
			Item PickaxeIronSkelWorker = new ItemManager.Item("tgarsenals", "PickaxeIronSkelWorker");

			// The prefab name starts with a digit, which a C# identifier cannot, so the variable
			// carries a leading underscore while the string keeps the real prefab name 1haxebp.
			Item _1haxebp = new ItemManager.Item("tgarsenals", "1haxebp");
			_1haxebp.Name.English("Axe Blueprint");
			_1haxebp.Description.English("A blueprint required to craft t1 axe weapon types.");
			// Every blueprint family has three items: the plain name is described as t1, the 2
			// suffix as t2, and the 3 suffix as the class blueprint. The crafted gear further down
			// asks for these by the same strings.
			Item _1haxebp2 = new ItemManager.Item("tgarsenals", "1haxebp2");
			_1haxebp2.Name.English("Axe Blueprint");
			_1haxebp2.Description.English("A blueprint required to craft t2 axe weapon types.");
			Item _1haxebp3 = new ItemManager.Item("tgarsenals", "1haxebp3");
			_1haxebp3.Name.English("Axe Blueprint");
			_1haxebp3.Description.English("A blueprint required to craft axe class weapon types.");

			// Same three-item pattern as the axe blueprints, again with an underscore on the
			// variable because the prefab name starts with a digit.
			Item _2haxebp = new ItemManager.Item("tgarsenals", "2haxebp");
			_2haxebp.Name.English("Two-handed Axe Blueprint");
			_2haxebp.Description.English("A blueprint required to craft t1 two-handed axe weapon types.");
			Item _2haxebp2 = new ItemManager.Item("tgarsenals", "2haxebp2");
			_2haxebp2.Name.English("Two-handed Axe Blueprint");
			_2haxebp2.Description.English("A blueprint required to craft t2 two-handed axe weapon types.");
			Item _2haxebp3 = new ItemManager.Item("tgarsenals", "2haxebp3");
			_2haxebp3.Name.English("Two-handed Axe Blueprint");
			_2haxebp3.Description.English("A blueprint required to craft two-handed axe class weapon types.");

			// Sword blueprints, three items named as in the pattern above.
			Item _1hswordbp = new ItemManager.Item("tgarsenals", "1hswordbp");
			_1hswordbp.Name.English("Sword Blueprint");
			_1hswordbp.Description.English("A blueprint required to craft t1 sword weapon types.");
			Item _1hswordbp2 = new ItemManager.Item("tgarsenals", "1hswordbp2");
			_1hswordbp2.Name.English("Sword Blueprint");
			_1hswordbp2.Description.English("A blueprint required to craft t2 sword weapon types.");
			Item _1hswordbp3 = new ItemManager.Item("tgarsenals", "1hswordbp3");
			_1hswordbp3.Name.English("Sword Blueprint");
			_1hswordbp3.Description.English("A blueprint required to craft sword class weapon types.");

			// Two-handed sword blueprints follow the same pattern; only the display text says
			// 2-handed.
			Item _2hswordbp = new ItemManager.Item("tgarsenals", "2hswordbp");
			_2hswordbp.Name.English("2-handed Sword Blueprint");
			_2hswordbp.Description.English("A blueprint required to craft t1 2-handed sword weapon types.");
			Item _2hswordbp2 = new ItemManager.Item("tgarsenals", "2hswordbp2");
			_2hswordbp2.Name.English("2-handed Sword Blueprint");
			_2hswordbp2.Description.English("A blueprint required to craft t2 2-handed sword weapon types.");
			Item _2hswordbp3 = new ItemManager.Item("tgarsenals", "2hswordbp3");
			_2hswordbp3.Name.English("2-handed Sword Blueprint");
			_2hswordbp3.Description.English("A blueprint required to craft 2-handed sword class weapon types.");

			// Atgeir blueprints; from here on the prefab names start with letters, so the
			// variables need no underscore.
			Item atgeirbp = new ItemManager.Item("tgarsenals", "atgeirbp");
			atgeirbp.Name.English("Atgeir Blueprint");
			atgeirbp.Description.English("A blueprint required to craft t1 Atgeir weapon types.");
			Item atgeirbp2 = new ItemManager.Item("tgarsenals", "atgeirbp2");
			atgeirbp2.Name.English("Atgeir Blueprint");
			atgeirbp2.Description.English("A blueprint required to craft t2 Atgeir weapon types.");
			Item atgeirbp3 = new ItemManager.Item("tgarsenals", "atgeirbp3");
			atgeirbp3.Name.English("Atgeir Blueprint");
			atgeirbp3.Description.English("A blueprint required to craft Atgeir class weapon types.");

			// Bow blueprints; nothing below asks for them in a recipe in this method.
			Item bowbp = new ItemManager.Item("tgarsenals", "bowbp");
			bowbp.Name.English("Bow Blueprint");
			bowbp.Description.English("A blueprint required to craft t1 bow weapon types.");
			Item bowbp2 = new ItemManager.Item("tgarsenals", "bowbp2");
			bowbp2.Name.English("Bow Blueprint");
			bowbp2.Description.English("A blueprint required to craft t2 bow weapon types.");
			Item bowbp3 = new ItemManager.Item("tgarsenals", "bowbp3");
			bowbp3.Name.English("Bow Blueprint");
			bowbp3.Description.English("A blueprint required to craft bow class weapon types.");

			Item daggerbp = new ItemManager.Item("tgarsenals", "daggerbp");
			daggerbp.Name.English("Dagger Blueprint");
			daggerbp.Description.English("A blueprint required to craft t1 dagger weapon types.");
			Item daggerbp2 = new ItemManager.Item("tgarsenals", "daggerbp2");
			daggerbp2.Name.English("Dagger Blueprint");
			daggerbp2.Description.English("A blueprint required to craft t2 dagger weapon types.");
			Item daggerbp3 = new ItemManager.Item("tgarsenals", "daggerbp3");
			daggerbp3.Name.English("Dagger Blueprint");
			daggerbp3.Description.English("A blueprint required to craft dagger class weapon types.");

			Item fistbp = new ItemManager.Item("tgarsenals", "fistbp");
			fistbp.Name.English("Fist Blueprint");
			fistbp.Description.English("A blueprint required to craft t1 fist weapon types.");
			Item fistbp2 = new ItemManager.Item("tgarsenals", "fistbp2");
			fistbp2.Name.English("Fist Blueprint");
			fistbp2.Description.English("A blueprint required to craft t2 fist weapon types.");
			Item fistbp3 = new ItemManager.Item("tgarsenals", "fistbp3");
			fistbp3.Name.English("Fist Blueprint");
			fistbp3.Description.English("A blueprint required to craft fist class weapon types.");

			// Armour blueprints follow the same three-item pattern; the armour recipes below ask
			// for the plain or class versions by name, for example tunicbp, pantsbp3 or
			// greavesbp3.
			Item fullhelmbp = new ItemManager.Item("tgarsenals", "fullhelmbp");
			fullhelmbp.Name.English("Full Helm Blueprint");
			fullhelmbp.Description.English("A blueprint required to craft t1 full helm armor types.");
			Item fullhelmbp2 = new ItemManager.Item("tgarsenals", "fullhelmbp2");
			fullhelmbp2.Name.English("Full Helm Blueprint");
			fullhelmbp2.Description.English("A blueprint required to craft t2 full helm armor types.");
			Item fullhelmbp3 = new ItemManager.Item("tgarsenals", "fullhelmbp3");
			fullhelmbp3.Name.English("Full Helm Blueprint");
			fullhelmbp3.Description.English("A blueprint required to craft full helm class armor types.");

			Item greavesbp = new ItemManager.Item("tgarsenals", "greavesbp");
			greavesbp.Name.English("Greaves Blueprint");
			greavesbp.Description.English("A blueprint required to craft t1 greaves armor types.");
			Item greavesbp2 = new ItemManager.Item("tgarsenals", "greavesbp2");
			greavesbp2.Name.English("Greaves Blueprint");
			greavesbp2.Description.English("A blueprint required to craft t2 greaves armor types.");
			Item greavesbp3 = new ItemManager.Item("tgarsenals", "greavesbp3");
			greavesbp3.Name.English("Greaves Blueprint");
			greavesbp3.Description.English("A blueprint required to craft greaves class armor types.");

			Item halfhelmbp = new ItemManager.Item("tgarsenals", "halfhelmbp");
			halfhelmbp.Name.English("Half Helm Blueprint");
			halfhelmbp.Description.English("A blueprint required to craft t1 Half Helm armor types.");
			Item halfhelmbp2 = new ItemManager.Item("tgarsenals", "halfhelmbp2");
			halfhelmbp2.Name.English("Half Helm Blueprint");
			halfhelmbp2.Description.English("A blueprint required to craft t2 Half Helm armor types.");
			Item halfhelmbp3 = new ItemManager.Item("tgarsenals", "halfhelmbp3");
			halfhelmbp3.Name.English("Half Helm Blueprint");
			halfhelmbp3.Description.English("A blueprint required to craft Half Helm class armor types.");

			Item hoodbp = new ItemManager.Item("tgarsenals", "hoodbp");
			hoodbp.Name.English("Hood Blueprint");
			hoodbp.Description.English("A blueprint required to craft t1 hood armor types.");
			Item hoodbp2 = new ItemManager.Item("tgarsenals", "hoodbp2");
			hoodbp2.Name.English("Hood Blueprint");
			hoodbp2.Description.English("A blueprint required to craft t2 hood armor types.");
			Item hoodbp3 = new ItemManager.Item("tgarsenals", "hoodbp3");
			hoodbp3.Name.English("Hood Blueprint");
			hoodbp3.Description.English("A blueprint required to craft hood class armor types.");

			Item leggingsbp = new ItemManager.Item("tgarsenals", "leggingsbp");
			leggingsbp.Name.English("Leggings Blueprint");
			leggingsbp.Description.English("A blueprint required to craft t1 leggings armor types.");
			Item leggingsbp2 = new ItemManager.Item("tgarsenals", "leggingsbp2");
			leggingsbp2.Name.English("Leggings Blueprint");
			leggingsbp2.Description.English("A blueprint required to craft t2 leggings armor types.");
			Item leggingsbp3 = new ItemManager.Item("tgarsenals", "leggingsbp3");
			leggingsbp3.Name.English("Leggings Blueprint");
			leggingsbp3.Description.English("A blueprint required to craft leggings class armor types.");

			Item macebp = new ItemManager.Item("tgarsenals", "macebp");
			macebp.Name.English("Mace Blueprint");
			macebp.Description.English("A blueprint required to craft t1 mace weapon types.");
			Item macebp2 = new ItemManager.Item("tgarsenals", "macebp2");
			macebp2.Name.English("Mace Blueprint");
			macebp2.Description.English("A blueprint required to craft t2 mace weapon types.");
			Item macebp3 = new ItemManager.Item("tgarsenals", "macebp3");
			macebp3.Name.English("Mace Blueprint");
			macebp3.Description.English("A blueprint required to craft mace class weapon types.");

			Item macebp2h = new ItemManager.Item("tgarsenals", "macebp2h");
			macebp2h.Name.English("2h Mace Blueprint");
			macebp2h.Description.English("A blueprint required to craft t1 2h mace weapon types.");
			Item macebp2h2 = new ItemManager.Item("tgarsenals", "macebp2h2");
			macebp2h2.Name.English("2h Mace Blueprint");
			macebp2h2.Description.English("A blueprint required to craft t2 2h mace weapon types.");
			Item macebp2h3 = new ItemManager.Item("tgarsenals", "macebp2h3");
			macebp2h3.Name.English("2h Mace Blueprint");
			macebp2h3.Description.English("A blueprint required to craft 2h mace class weapon types.");

			// The prefab name is magehatbp but the display text calls it a hat blueprint; the
			// string, not the display text, is what recipes refer to.
			Item magehatbp = new ItemManager.Item("tgarsenals", "magehatbp");
			magehatbp.Name.English("Hat Blueprint");
			magehatbp.Description.English("A blueprint required to craft t1 hat armor types.");
			Item magehatbp2 = new ItemManager.Item("tgarsenals", "magehatbp2");
			magehatbp2.Name.English("Hat Blueprint");
			magehatbp2.Description.English("A blueprint required to craft t2 hat armor types.");
			Item magehatbp3 = new ItemManager.Item("tgarsenals", "magehatbp3");
			magehatbp3.Name.English("Hat Blueprint");
			magehatbp3.Description.English("A blueprint required to craft hat class armor types.");

			Item mailbp = new ItemManager.Item("tgarsenals", "mailbp");
			mailbp.Name.English("Mail Blueprint");
			mailbp.Description.English("A blueprint required to craft t1 mail armor types.");
			Item mailbp2 = new ItemManager.Item("tgarsenals", "mailbp2");
			mailbp2.Name.English("Mail Blueprint");
			mailbp2.Description.English("A blueprint required to craft t2 mail armor types.");
			Item mailbp3 = new ItemManager.Item("tgarsenals", "mailbp3");
			mailbp3.Name.English("Mail Blueprint");
			mailbp3.Description.English("A blueprint required to craft mail class armor types.");

			Item pantsbp = new ItemManager.Item("tgarsenals", "pantsbp");
			pantsbp.Name.English("Pants Blueprint");
			pantsbp.Description.English("A blueprint required to craft t1 pants armor types.");
			Item pantsbp2 = new ItemManager.Item("tgarsenals", "pantsbp2");
			pantsbp2.Name.English("Pants Blueprint");
			pantsbp2.Description.English("A blueprint required to craft t2 pants armor types.");
			Item pantsbp3 = new ItemManager.Item("tgarsenals", "pantsbp3");
			pantsbp3.Name.English("Pants Blueprint");
			pantsbp3.Description.English("A blueprint required to craft pants class armor types.");

			// robebp3 is the blueprint the three capes at the top and TGMageChest ask for, and
			// robebp is asked for by the tier-one mage and shaman robes.
			Item robebp = new ItemManager.Item("tgarsenals", "robebp");
			robebp.Name.English("Robe Blueprint");
			robebp.Description.English("A blueprint required to craft t1 robe armor types.");
			Item robebp2 = new ItemManager.Item("tgarsenals", "robebp2");
			robebp2.Name.English("Robe Blueprint");
			robebp2.Description.English("A blueprint required to craft t2 robe armor types.");
			Item robebp3 = new ItemManager.Item("tgarsenals", "robebp3");
			robebp3.Name.English("Robe Blueprint");
			robebp3.Description.English("A blueprint required to craft robe class armor types.");

			Item shieldbp = new ItemManager.Item("tgarsenals", "shieldbp");
			shieldbp.Name.English("Shield Blueprint");
			shieldbp.Description.English("A blueprint required to craft t1 shield off-hand types.");
			Item shieldbp2 = new ItemManager.Item("tgarsenals", "shieldbp2");
			shieldbp2.Name.English("Shield Blueprint");
			shieldbp2.Description.English("A blueprint required to craft t2 shield off-hand types.");
			Item shieldbp3 = new ItemManager.Item("tgarsenals", "shieldbp3");
			shieldbp3.Name.English("Shield Blueprint");
			shieldbp3.Description.English("A blueprint required to craft shield class off-hand types.");

			Item spearbp = new ItemManager.Item("tgarsenals", "spearbp");
			spearbp.Name.English("Spear Blueprint");
			spearbp.Description.English("A blueprint required to craft t1 spear weapon types.");
			Item spearbp2 = new ItemManager.Item("tgarsenals", "spearbp2");
			spearbp2.Name.English("Spear Blueprint");
			spearbp2.Description.English("A blueprint required to craft t2 spear weapon types.");
			Item spearbp3 = new ItemManager.Item("tgarsenals", "spearbp3");
			spearbp3.Name.English("Spear Blueprint");
			spearbp3.Description.English("A blueprint required to craft spear class weapon types.");

			// staffbp and staffbp2 are the blueprints used by the necklace and Dverger staff
			// recipes below.
			Item staffbp = new ItemManager.Item("tgarsenals", "staffbp");
			staffbp.Name.English("Staff Blueprint");
			staffbp.Description.English("A blueprint required to craft t1 staff weapon types.");
			Item staffbp2 = new ItemManager.Item("tgarsenals", "staffbp2");
			staffbp2.Name.English("Staff Blueprint");
			staffbp2.Description.English("A blueprint required to craft t2 staff weapon types.");
			Item staffbp3 = new ItemManager.Item("tgarsenals", "staffbp3");
			staffbp3.Name.English("Staff Blueprint");
			staffbp3.Description.English("A blueprint required to craft staff class weapon types.");

			Item tunicbp = new ItemManager.Item("tgarsenals", "tunicbp");
			tunicbp.Name.English("Tunic Blueprint");
			tunicbp.Description.English("A blueprint required to craft t1 tunic armor types.");
			Item tunicbp2 = new ItemManager.Item("tgarsenals", "tunicbp2");
			tunicbp2.Name.English("Tunic Blueprint");
			tunicbp2.Description.English("A blueprint required to craft t2 tunic armor types.");
			Item tunicbp3 = new ItemManager.Item("tgarsenals", "tunicbp3");
			tunicbp3.Name.English("Tunic Blueprint");
			tunicbp3.Description.English("A blueprint required to craft tunic class armor types.");

			Item vestbp = new ItemManager.Item("tgarsenals", "vestbp");
			vestbp.Name.English("Vest Blueprint");
			vestbp.Description.English("A blueprint required to craft t1 vest armor types.");
			Item vestbp2 = new ItemManager.Item("tgarsenals", "vestbp2");
			vestbp2.Name.English("Vest Blueprint");
			vestbp2.Description.English("A blueprint required to craft t2 vest armor types.");
			Item vestbp3 = new ItemManager.Item("tgarsenals", "vestbp3");
			vestbp3.Name.English("Vest Blueprint");
			vestbp3.Description.English("A blueprint required to craft vest class armor types.");

			// The tier-one archer pieces need only one blueprint at a Forge of station level 1;
			// the same blueprint is listed under RequiredUpgradeItems, so quality upgrades ask for
			// it too.
			Item TGArcherChest1 = new ItemManager.Item("tgarsenals", "TGArcherChest1");
			TGArcherChest1.Name.English("Bowman Tunic");
			TGArcherChest1.Description.English("Tunic for archer novice.");
			TGArcherChest1.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGArcherChest1.RequiredItems.Add("tunicbp", 1);
			TGArcherChest1.RequiredUpgradeItems.Add("tunicbp", 1);
			Item TGArcherLegs1 = new ItemManager.Item("tgarsenals", "TGArcherLegs1");
			TGArcherLegs1.Name.English("Bowman Boots and Pants");
			TGArcherLegs1.Description.English("Pants and boots for archer novice.");
			TGArcherLegs1.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGArcherLegs1.RequiredItems.Add("pantsbp", 1);
			TGArcherLegs1.RequiredUpgradeItems.Add("pantsbp", 1);

			// The second archer tier asks for the class blueprints tunicbp3 and pantsbp3, not the
			// t2 blueprints.
			Item TGArcherChest2 = new ItemManager.Item("tgarsenals", "TGArcherChest2");
			TGArcherChest2.Name.English("Ranger Tunic");
			TGArcherChest2.Description.English("Part of Rangers set. Complete the set to get the Ranger Buff.");
			TGArcherChest2.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGArcherChest2.RequiredItems.Add("tunicbp3", 1);
			TGArcherChest2.RequiredUpgradeItems.Add("tunicbp3", 1);
			Item TGArcherLegs2 = new ItemManager.Item("tgarsenals", "TGArcherLegs2");
			TGArcherLegs2.Name.English("Ranger Boots and Pants");
			TGArcherLegs2.Description.English("Part of Rangers set. Complete the set to get the Ranger Buff.");
			TGArcherLegs2.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGArcherLegs2.RequiredItems.Add("pantsbp3", 1);
			TGArcherLegs2.RequiredUpgradeItems.Add("pantsbp3", 1);

			// Third archer tier; the recipe is the same as the second tier, only the prefab and
			// text differ.
			Item TGArcherChest3 = new ItemManager.Item("tgarsenals", "TGArcherChest3");
			TGArcherChest3.Name.English("Elf Tunic");
			TGArcherChest3.Description.English("Part of Elf set. Complete the set to get the Elf Buff.");
			TGArcherChest3.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGArcherChest3.RequiredItems.Add("tunicbp3", 1);
			TGArcherChest3.RequiredUpgradeItems.Add("tunicbp3", 1);
			Item TGArcherLegs3 = new ItemManager.Item("tgarsenals", "TGArcherLegs3");
			TGArcherLegs3.Name.English("Elf Boots and Pants");
			TGArcherLegs3.Description.English("Part of Elf set. Complete the set to get the Elf Buff.");
			TGArcherLegs3.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGArcherLegs3.RequiredItems.Add("pantsbp3", 1);
			TGArcherLegs3.RequiredUpgradeItems.Add("pantsbp3", 1);

			// Each set from here is a chest and legs pair; both pieces of a pair use the same
			// station and level, and each asks for one class blueprint for crafting and again for
			// upgrades.
			Item TGBerserkerChest = new ItemManager.Item("tgarsenals", "TGBerserkerChest");
			TGBerserkerChest.Name.English("Berserker Armor");
			TGBerserkerChest.Description.English("Part of the Berserker armor set. Complete the set to gain the Warrior Buff.");
			TGBerserkerChest.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGBerserkerChest.RequiredItems.Add("vestbp3", 1);
			TGBerserkerChest.RequiredUpgradeItems.Add("vestbp3", 1);
			Item TGBerserkerLegs = new ItemManager.Item("tgarsenals", "TGBerserkerLegs");
			TGBerserkerLegs.Name.English("Berserker Pants");
			TGBerserkerLegs.Description.English("Part of the Berserker armor set. Complete the set to gain the Warrior Buff.");
			TGBerserkerLegs.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGBerserkerLegs.RequiredItems.Add("leggingsbp3", 1);
			TGBerserkerLegs.RequiredUpgradeItems.Add("leggingsbp3", 1);

			Item TGMageChest = new ItemManager.Item("tgarsenals", "TGMageChest");
			TGMageChest.Name.English("Magician's Robe");
			TGMageChest.Description.English("Part of the Mage armor set. Complete the set to gain the Magician Buff.");
			TGMageChest.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGMageChest.RequiredItems.Add("robebp3", 1);
			TGMageChest.RequiredUpgradeItems.Add("robebp3", 1);
			Item TGMageLegs = new ItemManager.Item("tgarsenals", "TGMageLegs");
			TGMageLegs.Name.English("Magician's Pants");
			TGMageLegs.Description.English("Part of the Mage armor set. Complete the set to gain the Magician Buff.");
			TGMageLegs.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGMageLegs.RequiredItems.Add("pantsbp3", 1);
			TGMageLegs.RequiredUpgradeItems.Add("pantsbp3", 1);

			// The first ninja tier is the one set here built at the Workbench rather than the
			// Forge, and it asks for the t1 vestbp and leggingsbp blueprints.
			Item TGNinjaChest1 = new ItemManager.Item("tgarsenals", "TGNinjaChest1");
			TGNinjaChest1.Name.English("Ninja Tunic");
			TGNinjaChest1.Description.English("Part of the ninja armor set. Complete the set to gain the Ninja buff.");
			TGNinjaChest1.Crafting.Add(ItemManager.CraftingTable.Workbench, 1);
			TGNinjaChest1.RequiredItems.Add("vestbp", 1);
			TGNinjaChest1.RequiredUpgradeItems.Add("vestbp", 1);
			Item TGNinjaLegs1 = new ItemManager.Item("tgarsenals", "TGNinjaLegs1");
			TGNinjaLegs1.Name.English("Ninja Pants");
			TGNinjaLegs1.Description.English("Part of the ninja armor set. Complete the set to gain the Ninja buff.");
			TGNinjaLegs1.Crafting.Add(ItemManager.CraftingTable.Workbench, 1);
			TGNinjaLegs1.RequiredItems.Add("leggingsbp", 1);
			TGNinjaLegs1.RequiredUpgradeItems.Add("leggingsbp", 1);

			// Later ninja tiers move to the Forge and use the class blueprints vestbp3 and
			// leggingsbp3.
			Item TGNinjaChest2 = new ItemManager.Item("tgarsenals", "TGNinjaChest2");
			TGNinjaChest2.Name.English("Taijutsu Ninja Tunic");
			TGNinjaChest2.Description.English("Part of the taijutsu ninja armor set. Complete the set to gain the Taijutsu buff.");
			TGNinjaChest2.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGNinjaChest2.RequiredItems.Add("vestbp3", 1);
			TGNinjaChest2.RequiredUpgradeItems.Add("vestbp3", 1);
			Item TGNinjaLegs2 = new ItemManager.Item("tgarsenals", "TGNinjaLegs2");
			TGNinjaLegs2.Name.English("Taijutsu Ninja Pants");
			TGNinjaLegs2.Description.English("Part of the taijutsu ninja armor set. Complete the set to gain the Taijutsu buff.");
			TGNinjaLegs2.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGNinjaLegs2.RequiredItems.Add("leggingsbp3", 1);
			TGNinjaLegs2.RequiredUpgradeItems.Add("leggingsbp3", 1);

			Item TGNinjaChest3 = new ItemManager.Item("tgarsenals", "TGNinjaChest3");
			TGNinjaChest3.Name.English("Ninpou Ninja Tunic");
			TGNinjaChest3.Description.English("Part of the Ninpou ninja armor set. Complete the set to gain the Ninpou buff.");
			TGNinjaChest3.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGNinjaChest3.RequiredItems.Add("vestbp3", 1);
			TGNinjaChest3.RequiredUpgradeItems.Add("vestbp3", 1);
			Item TGNinjaLegs3 = new ItemManager.Item("tgarsenals", "TGNinjaLegs3");
			TGNinjaLegs3.Name.English("Ninpou Ninja Pants");
			TGNinjaLegs3.Description.English("Part of the Ninpou ninja armor set. Complete the set to gain the Ninpou buff.");
			TGNinjaLegs3.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGNinjaLegs3.RequiredItems.Add("leggingsbp3", 1);
			TGNinjaLegs3.RequiredUpgradeItems.Add("leggingsbp3", 1);

			// The paladin pair uses mailbp3 for the chest and greavesbp3 for the legs.
			Item TGPaladinChest = new ItemManager.Item("tgarsenals", "TGPaladinChest");
			TGPaladinChest.Name.English("Paladin Armor");
			TGPaladinChest.Description.English("Part of the paladin armor set. Complete the set to gain the Defender buff.");
			TGPaladinChest.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGPaladinChest.RequiredItems.Add("mailbp3", 1);
			TGPaladinChest.RequiredUpgradeItems.Add("mailbp3", 1);
			Item TGPaladinLegs = new ItemManager.Item("tgarsenals", "TGPaladinLegs");
			TGPaladinLegs.Name.English("Paladin Greaves");
			TGPaladinLegs.Description.English("Part of the paladin armor set. Complete the set to gain the Defender buff.");
			TGPaladinLegs.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGPaladinLegs.RequiredItems.Add("greavesbp3", 1);
			TGPaladinLegs.RequiredUpgradeItems.Add("greavesbp3", 1);

			Item TGRogueChest = new ItemManager.Item("tgarsenals", "TGRogueChest");
			TGRogueChest.Name.English("Rogue Robe");
			TGRogueChest.Description.English("Part of the rogue armor set. Complete the set to gain the Larceny buff.");
			TGRogueChest.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGRogueChest.RequiredItems.Add("tunicbp3", 1);
			TGRogueChest.RequiredUpgradeItems.Add("tunicbp3", 1);
			Item TGRogueLegs = new ItemManager.Item("tgarsenals", "TGRogueLegs");
			TGRogueLegs.Name.English("Rogue Pants");
			TGRogueLegs.Description.English("Part of the rogue armor set. Complete the set to gain the Larceny buff.");
			TGRogueLegs.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			TGRogueLegs.RequiredItems.Add("pantsbp3", 1);
			TGRogueLegs.RequiredUpgradeItems.Add("pantsbp3", 1);

			Item OculousNecklace = new ItemManager.Item("tgarsenals", "OculousNecklace");
			OculousNecklace.Name.English("Oculous Necklace");
			OculousNecklace.Description.English("Kreas' necklace.");
			OculousNecklace.Crafting.Add(ItemManager.CraftingTable.Forge, 1);
			OculousNecklace.RequiredItems.Add("OculousNecklace", 1);
			OculousNecklace.RequiredUpgradeItems.Add("OculousNecklace", 1);

			// Crafting.Add with a string names a crafting station by prefab name instead of a
			// CraftingTable value, here opalchemy at station level 1. The first necklace is the
			// only one in this chain built from FreezeGland directly.
			Item FrostNecklace1 = new ItemManager.Item("tgarsenals", "FrostNecklace1");
			FrostNecklace1.Name.English("Bronze Frost Necklace");
			FrostNecklace1.Description.English("A necklace that allows user to cast frozen projectiles. Second attack throws 3 consecutive frost projectiles.");
			FrostNecklace1.Crafting.Add("opalchemy", 1);
			FrostNecklace1.RequiredItems.Add("staffbp", 1);
			FrostNecklace1.RequiredItems.Add("Bronze", 20);
			FrostNecklace1.RequiredItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace1.RequiredItems.Add("FreezeGland", 20);
			FrostNecklace1.RequiredUpgradeItems.Add("staffbp", 1);
			FrostNecklace1.RequiredUpgradeItems.Add("Bronze", 5);
			FrostNecklace1.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace1.RequiredUpgradeItems.Add("FreezeGland", 5);
			// Each later tier takes the previous necklace as an ingredient, so making tier 5 uses
			// up one of each lower tier. From tier 2 on the upgrade requirements ask for
			// FreezeGland even though the craft does not.
			Item FrostNecklace2 = new ItemManager.Item("tgarsenals", "FrostNecklace2");
			FrostNecklace2.Name.English("Iron Frost Necklace");
			FrostNecklace2.Description.English("A necklace that allows user to cast frozen projectiles. Second attack throws 4 consecutive frost projectiles.");
			FrostNecklace2.Crafting.Add("opalchemy", 1);
			FrostNecklace2.RequiredItems.Add("staffbp", 1);
			FrostNecklace2.RequiredItems.Add("Iron", 20);
			FrostNecklace2.RequiredItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace2.RequiredItems.Add("FrostNecklace1", 1);
			FrostNecklace2.RequiredUpgradeItems.Add("staffbp", 1);
			FrostNecklace2.RequiredUpgradeItems.Add("Iron", 5);
			FrostNecklace2.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace2.RequiredUpgradeItems.Add("FreezeGland", 5);
			// The opalchemy station level rises from 1 to 2 at tier 3 and stays at 2 for tiers 4
			// and 5, while the metal steps through Bronze, Iron, Silver and BlackMetal in the same
			// order as the tiers.
			Item FrostNecklace3 = new ItemManager.Item("tgarsenals", "FrostNecklace3");
			FrostNecklace3.Name.English("Silver Frost Necklace");
			FrostNecklace3.Description.English("A necklace that allows user to cast frozen projectiles. Second attack throws 5 consecutive frost projectiles.");
			FrostNecklace3.Crafting.Add("opalchemy", 2);
			FrostNecklace3.RequiredItems.Add("staffbp", 1);
			FrostNecklace3.RequiredItems.Add("Silver", 20);
			FrostNecklace3.RequiredItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace3.RequiredItems.Add("FrostNecklace2", 1);
			FrostNecklace3.RequiredUpgradeItems.Add("staffbp", 1);
			FrostNecklace3.RequiredUpgradeItems.Add("Silver", 5);
			FrostNecklace3.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace3.RequiredUpgradeItems.Add("FreezeGland", 5);
			Item FrostNecklace4 = new ItemManager.Item("tgarsenals", "FrostNecklace4");
			FrostNecklace4.Name.English("Blackmetal Frost Necklace");
			FrostNecklace4.Description.English("A necklace that allows user to cast frozen projectiles. Second attack summons 5 consecutive frost projectiles that aims the nearest target.");
			FrostNecklace4.Crafting.Add("opalchemy", 2);
			FrostNecklace4.RequiredItems.Add("staffbp", 1);
			FrostNecklace4.RequiredItems.Add("BlackMetal", 20);
			FrostNecklace4.RequiredItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace4.RequiredItems.Add("FrostNecklace3", 1);
			FrostNecklace4.RequiredUpgradeItems.Add("staffbp", 1);
			FrostNecklace4.RequiredUpgradeItems.Add("BlackMetal", 5);
			FrostNecklace4.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			FrostNecklace4.RequiredUpgradeItems.Add("FreezeGland", 5);
			// Tier 5 changes inputs: the staffbp2 blueprint, Carapace and PotionUpgradeAdvance,
			// with Eitr instead of FreezeGland for upgrades.
			Item FrostNecklace5 = new ItemManager.Item("tgarsenals", "FrostNecklace5");
			FrostNecklace5.Name.English("Eitr Frost Necklace");
			FrostNecklace5.Description.English("A necklace that allows user to cast frozen projectiles. Second attack summons 5 to 10 frost projectiles that targets the closest target from the caster.");
			FrostNecklace5.Crafting.Add("opalchemy", 2);
			FrostNecklace5.RequiredItems.Add("staffbp2", 1);
			FrostNecklace5.RequiredItems.Add("Carapace", 20);
			FrostNecklace5.RequiredItems.Add("PotionUpgradeAdvance", 1);
			FrostNecklace5.RequiredItems.Add("FrostNecklace4", 1);
			FrostNecklace5.RequiredUpgradeItems.Add("staffbp2", 1);
			FrostNecklace5.RequiredUpgradeItems.Add("Carapace", 5);
			FrostNecklace5.RequiredUpgradeItems.Add("PotionUpgradeAdvance", 1);
			FrostNecklace5.RequiredUpgradeItems.Add("Eitr", 5);

			// The charge chain mirrors the frost chain with Thunderstone in place of FreezeGland,
			// the same station levels and the same pattern of needing the previous necklace.
			Item ChargeNecklace1 = new ItemManager.Item("tgarsenals", "ChargeNecklace1");
			ChargeNecklace1.Name.English("Bronze Charge Necklace");
			ChargeNecklace1.Description.English("A necklace that allows user to cast charged projectiles. Second attack throws a charge sphere that leaves damaging charges on the ground for a short time.");
			ChargeNecklace1.Crafting.Add("opalchemy", 1);
			ChargeNecklace1.RequiredItems.Add("staffbp", 1);
			ChargeNecklace1.RequiredItems.Add("Bronze", 20);
			ChargeNecklace1.RequiredItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace1.RequiredItems.Add("Thunderstone", 20);
			ChargeNecklace1.RequiredUpgradeItems.Add("staffbp", 1);
			ChargeNecklace1.RequiredUpgradeItems.Add("Bronze", 5);
			ChargeNecklace1.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace1.RequiredUpgradeItems.Add("Thunderstone", 5);
			Item ChargeNecklace2 = new ItemManager.Item("tgarsenals", "ChargeNecklace2");
			ChargeNecklace2.Name.English("Iron Charge Necklace");
			ChargeNecklace2.Description.English("A necklace that allows user to cast charged projectiles. Second attack throws a charge sphere that leaves damaging charges on a wider radius.");
			ChargeNecklace2.Crafting.Add("opalchemy", 1);
			ChargeNecklace2.RequiredItems.Add("staffbp", 1);
			ChargeNecklace2.RequiredItems.Add("Iron", 20);
			ChargeNecklace2.RequiredItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace2.RequiredItems.Add("ChargeNecklace1", 1);
			ChargeNecklace2.RequiredUpgradeItems.Add("staffbp", 1);
			ChargeNecklace2.RequiredUpgradeItems.Add("Iron", 5);
			ChargeNecklace2.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace2.RequiredUpgradeItems.Add("Thunderstone", 5);
			Item ChargeNecklace3 = new ItemManager.Item("tgarsenals", "ChargeNecklace3");
			ChargeNecklace3.Name.English("Silver Charge Necklace");
			ChargeNecklace3.Description.English("A necklace that allows user to cast charged projectiles. Second attack throws a charge sphere that leaves damaging charges on a wider radius.");
			ChargeNecklace3.Crafting.Add("opalchemy", 2);
			ChargeNecklace3.RequiredItems.Add("staffbp", 1);
			ChargeNecklace3.RequiredItems.Add("Silver", 20);
			ChargeNecklace3.RequiredItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace3.RequiredItems.Add("ChargeNecklace2", 1);
			ChargeNecklace3.RequiredUpgradeItems.Add("staffbp", 1);
			ChargeNecklace3.RequiredUpgradeItems.Add("Silver", 5);
			ChargeNecklace3.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace3.RequiredUpgradeItems.Add("Thunderstone", 5);
			Item ChargeNecklace4 = new ItemManager.Item("tgarsenals", "ChargeNecklace4");
			ChargeNecklace4.Name.English("Blackmetal Charge Necklace");
			ChargeNecklace4.Description.English("A necklace that allows user to cast charged projectiles. Second attack throws two charge spheres that leaves damaging charges on a wider radius.");
			ChargeNecklace4.Crafting.Add("opalchemy", 2);
			ChargeNecklace4.RequiredItems.Add("staffbp", 1);
			ChargeNecklace4.RequiredItems.Add("BlackMetal", 20);
			ChargeNecklace4.RequiredItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace4.RequiredItems.Add("ChargeNecklace3", 1);
			ChargeNecklace4.RequiredUpgradeItems.Add("staffbp", 1);
			ChargeNecklace4.RequiredUpgradeItems.Add("BlackMetal", 5);
			ChargeNecklace4.RequiredUpgradeItems.Add("PotionUpgradeBasic", 1);
			ChargeNecklace4.RequiredUpgradeItems.Add("Thunderstone", 5);
			Item ChargeNecklace5 = new ItemManager.Item("tgarsenals", "ChargeNecklace5");
			ChargeNecklace5.Name.English("Eitr Charge Necklace");
			ChargeNecklace5.Description.English("A necklace that allows user to cast charged projectiles. Second attack summons 2 to 5 charge projectiles that aims the closest target from the caster.");
			ChargeNecklace5.Crafting.Add("opalchemy", 2);
			ChargeNecklace5.RequiredItems.Add("staffbp2", 1);
			ChargeNecklace5.RequiredItems.Add("Carapace", 20);
			ChargeNecklace5.RequiredItems.Add("PotionUpgradeAdvance", 1);
			ChargeNecklace5.RequiredItems.Add("ChargeNecklace4", 1);
			ChargeNecklace5.RequiredUpgradeItems.Add("staffbp", 1);
			ChargeNecklace5.RequiredUpgradeItems.Add("Carapace", 5);
			ChargeNecklace5.RequiredUpgradeItems.Add("PotionUpgradeAdvance", 1);
			ChargeNecklace5.RequiredUpgradeItems.Add("Eitr", 5);



//Weapons
			Item StaffDvergerMelee = new ItemManager.Item("tgarsenals", "StaffDvergerMelee");
			// CraftingTable here is the ItemManager enum reached through the using directive, the
			// same type written in full as ItemManager.CraftingTable above.
			StaffDvergerMelee.Name.English("Dverger Raiser");
			StaffDvergerMelee.Description.English("Let's you summon melee Dvergers up to 3 at level 80 blood magic. Careful not to upset them!");
			StaffDvergerMelee.Crafting.Add(CraftingTable.MageTable, 1);
			StaffDvergerMelee.RequiredItems.Add("staffbp", 1);
			StaffDvergerMelee.RequiredItems.Add("TrophyDvergr", 20);
			StaffDvergerMelee.RequiredItems.Add("Eitr", 16);
			// The staff consumes a StaffSkeleton as one of its ingredients, alongside 20
			// TrophyDvergr and 16 Eitr.
			StaffDvergerMelee.RequiredItems.Add("StaffSkeleton", 1);
			StaffDvergerMelee.RequiredUpgradeItems.Add("staffbp", 1);
			StaffDvergerMelee.RequiredUpgradeItems.Add("Eitr", 8);
			StaffDvergerMelee.RequiredUpgradeItems.Add("PotionUpgradeAdvance", 1);
			StaffDvergerMelee.RequiredUpgradeItems.Add("Softtissue", 5);
			// Asks ItemManager to render the item's icon from its model; the float is passed as
			// given.
			StaffDvergerMelee.Snapshot(1.3f);
			// The mage staff's recipe is identical to the melee staff's; only the prefab and text
			// differ.
			Item StaffDvergerMage = new ItemManager.Item("tgarsenals", "StaffDvergerMage");
			StaffDvergerMage.Name.English("Dverger Mage Raiser");
			StaffDvergerMage.Description.English("Let's you summon mage Dvergers up to 2 at level 80 blood magic. Careful not to upset them!");
			StaffDvergerMage.Crafting.Add(CraftingTable.MageTable, 1);
			StaffDvergerMage.RequiredItems.Add("staffbp", 1);
			StaffDvergerMage.RequiredItems.Add("TrophyDvergr", 20);
			StaffDvergerMage.RequiredItems.Add("Eitr", 16);
			StaffDvergerMage.RequiredItems.Add("StaffSkeleton", 1);
			StaffDvergerMage.RequiredUpgradeItems.Add("staffbp", 1);
			StaffDvergerMage.RequiredUpgradeItems.Add("Eitr", 8);
			StaffDvergerMage.RequiredUpgradeItems.Add("PotionUpgradeAdvance", 1);
			StaffDvergerMage.RequiredUpgradeItems.Add("Softtissue", 5);
			StaffDvergerMage.Snapshot(1.3f);
			Item DvergerCatalyst = new ItemManager.Item("tgarsenals", "DvergerCatalyst");
			DvergerCatalyst.Name.English("Dverger Catalyst");
			DvergerCatalyst.Description.English("A catalyst use to summon Dvergers to aid you in battle. Careful not to upset them!");
			DvergerCatalyst.Crafting.Add(CraftingTable.MageTable, 1);
			DvergerCatalyst.RequiredItems.Add("TrophyDvergr", 1);
			DvergerCatalyst.RequiredItems.Add("Softtissue", 10);
			// One craft yields 10 catalysts, so the 1 trophy and 10 Softtissue are spent per stack
			// of 10, not per catalyst.
			DvergerCatalyst.CraftAmount = 10;
			DvergerCatalyst.Snapshot(1.3f);
			// The frost mage set has a chest, legs and hood, each needing only the matching t1
			// blueprint at Workbench level 1, both for crafting and upgrades.
			Item ArmorMageChest1 = new ItemManager.Item("tgarsenals", "ArmorMageChest1");
			ArmorMageChest1.Name.English("Frost Mage Robe");
			ArmorMageChest1.Description.English("Robe of mages. Combine with the complete set to utilize it's full potential.");
			ArmorMageChest1.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorMageChest1.RequiredItems.Add("robebp", 1);
			ArmorMageChest1.RequiredUpgradeItems.Add("robebp", 1);
			Item ArmorMageLegs1 = new ItemManager.Item("tgarsenals", "ArmorMageLegs1");
			ArmorMageLegs1.Name.English("Frost Mage Pants and Boots");
			ArmorMageLegs1.Description.English("Pants and boots of mages. Combine with the complete set to utilize it's full potential.");
			ArmorMageLegs1.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorMageLegs1.RequiredItems.Add("pantsbp", 1);
			ArmorMageLegs1.RequiredUpgradeItems.Add("pantsbp", 1);
			Item HelmetMage1 = new ItemManager.Item("tgarsenals", "HelmetMage1");
			HelmetMage1.Name.English("Frost Mage Hood");
			HelmetMage1.Description.English("Hood of mages. Combine with the complete set to utilize it's full potential.");
			HelmetMage1.Crafting.Add(CraftingTable.Workbench, 1);
			HelmetMage1.RequiredItems.Add("hoodbp", 1);
			HelmetMage1.RequiredUpgradeItems.Add("hoodbp", 1);
			// The _fem variants are separate prefabs with the same recipes as their counterparts;
			// each needs its own constructor call to be registered.
			Item ArmorMageChest1_fem = new ItemManager.Item("tgarsenals", "ArmorMageChest1_fem");
			ArmorMageChest1_fem.Name.English("Frost Mage Robe (Female)");
			ArmorMageChest1_fem.Description.English("Robe of mages. Combine with the complete set to utilize it's full potential.");
			ArmorMageChest1_fem.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorMageChest1_fem.RequiredItems.Add("robebp", 1);
			ArmorMageChest1_fem.RequiredUpgradeItems.Add("robebp", 1);
			Item ArmorMageLegs1_fem = new ItemManager.Item("tgarsenals", "ArmorMageLegs1_fem");
			ArmorMageLegs1_fem.Name.English("Frost Mage Pants and Boots (Female)");
			ArmorMageLegs1_fem.Description.English("Pants and boots of mages. Combine with the complete set to utilize it's full potential.");
			ArmorMageLegs1_fem.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorMageLegs1_fem.RequiredItems.Add("pantsbp", 1);
			ArmorMageLegs1_fem.RequiredUpgradeItems.Add("pantsbp", 1);
			Item HelmetMage1_fem = new ItemManager.Item("tgarsenals", "HelmetMage1_fem");
			HelmetMage1_fem.Name.English("Frost Mage Hood (Female)");
			HelmetMage1_fem.Description.English("Hood of mages. Combine with the complete set to utilize it's full potential.");
			HelmetMage1_fem.Crafting.Add(CraftingTable.Workbench, 1);
			HelmetMage1_fem.RequiredItems.Add("hoodbp", 1);
			HelmetMage1_fem.RequiredUpgradeItems.Add("hoodbp", 1);

			// The charge mage set repeats the frost mage recipes exactly; only the prefab names
			// and text differ.
			Item ArmorShamanChest1 = new ItemManager.Item("tgarsenals", "ArmorShamanChest1");
			ArmorShamanChest1.Name.English("Charge Mage Robe");
			ArmorShamanChest1.Description.English("Robe of shamans. Combine with the complete set to utilize it's full potential.");
			ArmorShamanChest1.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorShamanChest1.RequiredItems.Add("robebp", 1);
			ArmorShamanChest1.RequiredUpgradeItems.Add("robebp", 1);
			Item ArmorShamanLegs1 = new ItemManager.Item("tgarsenals", "ArmorShamanLegs1");
			ArmorShamanLegs1.Name.English("Charge Mage Pants and Boots");
			ArmorShamanLegs1.Description.English("Pants and boots of shamans. Combine with the complete set to utilize it's full potential.");
			ArmorShamanLegs1.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorShamanLegs1.RequiredItems.Add("pantsbp", 1);
			ArmorShamanLegs1.RequiredUpgradeItems.Add("pantsbp", 1);
			Item HelmetShaman1 = new ItemManager.Item("tgarsenals", "HelmetShaman1");
			HelmetShaman1.Name.English("Charge Mage Hood");
			HelmetShaman1.Description.English("Hood of shamans. Combine with the complete set to utilize it's full potential.");
			HelmetShaman1.Crafting.Add(CraftingTable.Workbench, 1);
			HelmetShaman1.RequiredItems.Add("hoodbp", 1);
			HelmetShaman1.RequiredUpgradeItems.Add("hoodbp", 1);
			Item ArmorShamanChest1_fem = new ItemManager.Item("tgarsenals", "ArmorShamanChest1_fem");
			ArmorShamanChest1_fem.Name.English("Charge Mage Robe (Female)");
			ArmorShamanChest1_fem.Description.English("Robe of shamans. Combine with the complete set to utilize it's full potential.");
			ArmorShamanChest1_fem.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorShamanChest1_fem.RequiredItems.Add("robebp", 1);
			ArmorShamanChest1_fem.RequiredUpgradeItems.Add("robebp", 1);
			Item ArmorShamanLegs1_fem = new ItemManager.Item("tgarsenals", "ArmorShamanLegs1_fem");
			ArmorShamanLegs1_fem.Name.English("Charge Mage Pants and Boots (Female)");
			ArmorShamanLegs1_fem.Description.English("Pants and boots of shamans. Combine with the complete set to utilize it's full potential.");
			ArmorShamanLegs1_fem.Crafting.Add(CraftingTable.Workbench, 1);
			ArmorShamanLegs1_fem.RequiredItems.Add("pantsbp", 1);
			ArmorShamanLegs1_fem.RequiredUpgradeItems.Add("pantsbp", 1);
			Item HelmetShaman1_fem = new ItemManager.Item("tgarsenals", "HelmetShaman1_fem");
			HelmetShaman1_fem.Name.English("Charge Mage Hood (Female)");
			HelmetShaman1_fem.Description.English("Hood of shamans. Combine with the complete set to utilize it's full potential.");
			HelmetShaman1_fem.Crafting.Add(CraftingTable.Workbench, 1);
			HelmetShaman1_fem.RequiredItems.Add("hoodbp", 1);
			HelmetShaman1_fem.RequiredUpgradeItems.Add("hoodbp", 1);

			// The craft uses a BowFineWood plus wood, bronze and roots at Forge level 2; the
			// upgrade list leaves out BowFineWood, so upgrades do not consume another bow.
			Item CrossbowBeginner = new ItemManager.Item("tgarsenals", "CrossbowBeginner");
			CrossbowBeginner.Name.English("Beginner's Crossbow");
			CrossbowBeginner.Description.English("A crossbow made to practice crossbow skills. Can be upgraded up to the 10th quality.");
			CrossbowBeginner.Crafting.Add(CraftingTable.Forge, 2);
			CrossbowBeginner.RequiredItems.Add("BowFineWood", 1);
			CrossbowBeginner.RequiredItems.Add("Wood", 10);
			CrossbowBeginner.RequiredItems.Add("Bronze", 8);
			CrossbowBeginner.RequiredItems.Add("Root", 2);
			CrossbowBeginner.RequiredUpgradeItems.Add("Wood", 5);
			CrossbowBeginner.RequiredUpgradeItems.Add("Bronze", 2);
			CrossbowBeginner.RequiredUpgradeItems.Add("Root", 1);

			// Forge station level 6 is the highest station level used in this method. The recipe
			// consumes a MasterDagger, 1000 DragonTear, 20 Silver and one daggerbp3, and no
			// upgrade requirements are set.
			Item KnifeMaster = new ItemManager.Item("tgarsenals", "KnifeMaster");
			KnifeMaster.Name.English("Dragon Dagger");
			KnifeMaster.Description.English("A dagger crafted with a thousand of Moder tears. Allows user to throw 5 ice projectiles at random direction.");
			KnifeMaster.Crafting.Add(CraftingTable.Forge, 6);
			KnifeMaster.RequiredItems.Add("MasterDagger", 1);
			KnifeMaster.RequiredItems.Add("DragonTear", 1000);
			KnifeMaster.RequiredItems.Add("Silver", 20);
			KnifeMaster.RequiredItems.Add("daggerbp3", 1);
			KnifeMaster.Snapshot(1.3f);
// Consumables and crafting
			Item BonemassPotion = new ItemManager.Item("tgarsenals", "BonemassPotion");
			// The boss potions share one pattern: Cauldron level 2, one boss trophy, one boss
			// drop, one PotionUpgradeAdvance and one more item, giving 3 potions per craft.
			BonemassPotion.Name.English("Bonemass Potion");
			BonemassPotion.Description.English("A potion that contains Bonemass forsaken power.");
			BonemassPotion.Crafting.Add(CraftingTable.Cauldron, 2);
			BonemassPotion.RequiredItems.Add("TrophyBonemass", 1);
			BonemassPotion.RequiredItems.Add("Wishbone", 1);
			BonemassPotion.RequiredItems.Add("PotionUpgradeAdvance", 1);
			BonemassPotion.RequiredItems.Add("WitheredBone", 1);
			BonemassPotion.CraftAmount = 3;

			Item DragonPotion = new ItemManager.Item("tgarsenals", "DragonPotion");
			DragonPotion.Name.English("Moder Potion");
			DragonPotion.Description.English("A potion that contains Moder forsaken power.");
			DragonPotion.Crafting.Add(CraftingTable.Cauldron, 2);
			DragonPotion.RequiredItems.Add("TrophyDragonQueen", 1);
			DragonPotion.RequiredItems.Add("DragonTear", 5);
			DragonPotion.RequiredItems.Add("PotionUpgradeAdvance", 1);
			DragonPotion.RequiredItems.Add("DragonEgg", 1);
			DragonPotion.CraftAmount = 3;

			Item EikthyrPotion = new ItemManager.Item("tgarsenals", "EikthyrPotion");
			EikthyrPotion.Name.English("Eikthyr Potion");
			EikthyrPotion.Description.English("A potion that contains Eikthyr forsaken power.");
			EikthyrPotion.Crafting.Add(CraftingTable.Cauldron, 2);
			EikthyrPotion.RequiredItems.Add("TrophyEikthyr", 1);
			EikthyrPotion.RequiredItems.Add("HardAntler", 1);
			EikthyrPotion.RequiredItems.Add("PotionUpgradeAdvance", 1);
			EikthyrPotion.RequiredItems.Add("TrophyDeer", 1);
			EikthyrPotion.CraftAmount = 3;

			Item ElderPotion = new ItemManager.Item("tgarsenals", "ElderPotion");
			ElderPotion.Name.English("Elder Potion");
			ElderPotion.Description.English("A potion that contains Elder forsaken power.");
			ElderPotion.Crafting.Add(CraftingTable.Cauldron, 2);
			ElderPotion.RequiredItems.Add("TrophyTheElder", 1);
			ElderPotion.RequiredItems.Add("CryptKey", 1);
			ElderPotion.RequiredItems.Add("PotionUpgradeAdvance", 1);
			ElderPotion.RequiredItems.Add("AncientSeed", 1);
			ElderPotion.CraftAmount = 3;

			Item YagluthPotion = new ItemManager.Item("tgarsenals", "YagluthPotion");
			YagluthPotion.Name.English("Yagluth Potion");
			YagluthPotion.Description.English("A potion that contains Yagluth forsaken power.");
			YagluthPotion.Crafting.Add(CraftingTable.Cauldron, 2);
			YagluthPotion.RequiredItems.Add("TrophyGoblinKing", 1);
			YagluthPotion.RequiredItems.Add("YagluthDrop", 1);
			YagluthPotion.RequiredItems.Add("PotionUpgradeAdvance", 1);
			YagluthPotion.RequiredItems.Add("GoblinTotem", 1);
			YagluthPotion.CraftAmount = 3;

			Item QueenPotion = new ItemManager.Item("tgarsenals", "QueenPotion");
			QueenPotion.Name.English("Queen Potion");
			QueenPotion.Description.English("A potion that contains the Queen forsaken power.");
			QueenPotion.Crafting.Add(CraftingTable.Cauldron, 2);
			QueenPotion.RequiredItems.Add("TrophySeekerQueen", 1);
			QueenPotion.RequiredItems.Add("QueenDrop", 1);
			QueenPotion.RequiredItems.Add("PotionUpgradeAdvance", 1);
			QueenPotion.RequiredItems.Add("TrophySeekerBrute", 1);
			QueenPotion.CraftAmount = 3;

			// The creature potions use Cauldron level 1, one trophy, one PotionUpgradeBasic and 10
			// seeds or cones, again giving 3 per craft.
			Item BoarPotion = new ItemManager.Item("tgarsenals", "BoarPotion");
			BoarPotion.Name.English("Boar Potion");
			BoarPotion.Description.English("A brewed boar potion.");
			BoarPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			BoarPotion.RequiredItems.Add("TrophyBoar", 1);
			BoarPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			BoarPotion.RequiredItems.Add("BeechSeeds", 10);
			BoarPotion.CraftAmount = 3;

			Item DeerPotion = new ItemManager.Item("tgarsenals", "DeerPotion");
			DeerPotion.Name.English("Deer Potion");
			DeerPotion.Description.English("A brewed deer potion.");
			DeerPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			DeerPotion.RequiredItems.Add("TrophyDeer", 1);
			DeerPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			DeerPotion.RequiredItems.Add("FirCone", 10);
			DeerPotion.CraftAmount = 3;

			// The prefab name GElitePotion is what recipes and the game refer to; the English name
			// is only display text.
			Item GElitePotion = new ItemManager.Item("tgarsenals", "GElitePotion");
			GElitePotion.Name.English("Greydwaf Elite Potion");
			GElitePotion.Description.English("A brewed greydwarf brute potion.");
			GElitePotion.Crafting.Add(CraftingTable.Cauldron, 1);
			GElitePotion.RequiredItems.Add("TrophyGreydwarfBrute", 1);
			GElitePotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			GElitePotion.RequiredItems.Add("PineCone", 10);
			GElitePotion.CraftAmount = 3;

			Item GShamanPotion = new ItemManager.Item("tgarsenals", "GShamanPotion");
			GShamanPotion.Name.English("Greydwarf Shaman Potion");
			GShamanPotion.Description.English("A brewed greydwarf shaman potion.");
			GShamanPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			GShamanPotion.RequiredItems.Add("TrophyGreydwarfShaman", 1);
			GShamanPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			GShamanPotion.RequiredItems.Add("PineCone", 10);
			GShamanPotion.CraftAmount = 3;

			Item LoxPotion = new ItemManager.Item("tgarsenals", "LoxPotion");
			LoxPotion.Name.English("Lox Potion");
			LoxPotion.Description.English("A brewed lox potion.");
			LoxPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			LoxPotion.RequiredItems.Add("TrophyLox", 1);
			LoxPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			LoxPotion.RequiredItems.Add("BirchSeeds", 10);
			LoxPotion.CraftAmount = 3;

			Item WolfPotion = new ItemManager.Item("tgarsenals", "WolfPotion");
			WolfPotion.Name.English("Wolf Potion");
			WolfPotion.Description.English("A brewed wolf potion.");
			WolfPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			WolfPotion.RequiredItems.Add("TrophyWolf", 1);
			WolfPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			WolfPotion.RequiredItems.Add("FirCone", 10);
			WolfPotion.CraftAmount = 3;

			Item NeckPotion = new ItemManager.Item("tgarsenals", "NeckPotion");
			NeckPotion.Name.English("Neck Potion");
			NeckPotion.Description.English("A brewed neck potion.");
			NeckPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			NeckPotion.RequiredItems.Add("TrophyNeck", 1);
			NeckPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			NeckPotion.RequiredItems.Add("BeechSeeds", 10);
			NeckPotion.CraftAmount = 3;

			Item BlobPotion = new ItemManager.Item("tgarsenals", "BlobPotion");
			BlobPotion.Name.English("Blob Potion");
			BlobPotion.Description.English("A brewed blob potion.");
			BlobPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			BlobPotion.RequiredItems.Add("TrophyBlob", 1);
			BlobPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			BlobPotion.RequiredItems.Add("FirCone", 10);
			BlobPotion.CraftAmount = 3;

			Item GobShamanPotion = new ItemManager.Item("tgarsenals", "GobShamanPotion");
			GobShamanPotion.Name.English("Fulling Shaman Potion");
			GobShamanPotion.Description.English("A brewed fulling shaman potion.");
			GobShamanPotion.Crafting.Add(CraftingTable.Cauldron, 1);
			GobShamanPotion.RequiredItems.Add("TrophyGoblinShaman", 1);
			GobShamanPotion.RequiredItems.Add("PotionUpgradeBasic", 1);
			GobShamanPotion.RequiredItems.Add("BirchSeeds", 10);
			GobShamanPotion.CraftAmount = 3;

			// Patching and the watcher are started only after every item has been created, so the
			// patches run with the full item list already registered.
			Assembly assembly = Assembly.GetExecutingAssembly();
			// Applies every Harmony patch class found in this assembly under the GUID-named
			// Harmony instance.
			_harmony.PatchAll(assembly);
			// Started last, so config reloads can only be triggered once all entries are bound.
			SetupWatcher();
		}

		/// <summary>
		/// Unity calls this when the plugin object is destroyed; saving writes the current values
		/// of all bound entries back to the config file.
		/// </summary>
		private void OnDestroy()
		{
			Config.Save();
		}

		/// <summary>
		/// Starts watching the config folder for files matching the plugin's config name and routes
		/// change, create and rename events to ReadConfigValues. The watcher is kept in a field so
		/// it stays referenced.
		/// </summary>
		private void SetupWatcher()
		{
			// One statement both stores the watcher in the field and keeps a short local name for
			// setting it up.
			FileSystemWatcher watcher = _watcher = new FileSystemWatcher(BepInEx.Paths.ConfigPath, ConfigFileName);
			// Change, create and rename all lead to a reload, which covers editors that save by
			// writing to a temporary file and renaming it. Deletion is not subscribed, and
			// ReadConfigValues returns early when the file is missing anyway.
			watcher.Changed += ReadConfigValues;
			watcher.Created += ReadConfigValues;
			watcher.Renamed += ReadConfigValues;
			// With subdirectories included, a file of the same name in a subfolder also raises
			// events, but the handler only checks and reloads the file at the top-level path.
			watcher.IncludeSubdirectories = true;
			// Events are raised through BepInEx's synchronizing object instead of directly on the
			// watcher's worker thread, so ReadConfigValues and Config.Reload run on the thread
			// that object marshals to.
			watcher.SynchronizingObject = BepInEx.ThreadingHelper.SynchronizingObject;
			// Set last so no event can fire before the handlers and filters above are in place.
			watcher.EnableRaisingEvents = true;
		}

		/// <summary>
		/// Handler for all three watcher events; the event arguments are not used, because it
		/// always reloads the one known config file.
		/// </summary>
		private void ReadConfigValues(object sender, FileSystemEventArgs e)
		{
			// A rename or create event can arrive while the file is absent, for example between
			// removal and replacement; returning early avoids reloading from a missing file.
			if (!File.Exists(ConfigFileFullPath)) return;
			try
			{
				TGArsenalsLogger.LogDebug("ReadConfigValues called");
				// Re-reads the whole file into every bound entry, so one event reloads all
				// settings, not just the one that changed.
				Config.Reload();
			}
			catch
			{
				// Any exception from the reload is caught and logged as these two errors, so a
				// malformed file does not throw out of the event handler.
				TGArsenalsLogger.LogError($"There was an issue loading your {ConfigFileName}");
				TGArsenalsLogger.LogError("Please check your config entries for spelling and format!");
			}
		}


		#region ConfigOptions

		/// <summary>
		/// Wraps Config.Bind so every entry is also registered with ConfigSync. With
		/// synchronizedSetting true the entry follows the server's value, and with false it stays
		/// local, though it is registered either way. Returns the BepInEx entry, so callers read
		/// and write it like any bound setting.
		/// </summary>
		private BepInEx.Configuration.ConfigEntry<T> config<T>(string group, string name, T value, BepInEx.Configuration.ConfigDescription description, bool synchronizedSetting = true)
		{
			// A new description is built so the sync suffix is part of the stored text, while
			// AcceptableValues and Tags are carried over unchanged. For example, "If on, the
			// configuration is locked and can be changed by server admins only." becomes the same
			// text followed by " [Synced with Server]".
			BepInEx.Configuration.ConfigDescription extendedDescription =
				new(
					description.Description +
					(synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
					description.AcceptableValues, description.Tags);
			// Bind returns the entry for this group and name; if the file already holds a value
			// for it, that value replaces the default passed in.
			BepInEx.Configuration.ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

			// Registers the entry with the shared ConfigSync and gets its synchronised wrapper,
			// whose SynchronizedConfig flag is then set from the argument.
			SyncedConfigEntry<T> syncedConfigEntry = ConfigSync.AddConfigEntry(configEntry);
			syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

			return configEntry;
		}

		/// <summary>
		/// Convenience overload taking plain text: it wraps the string in a ConfigDescription with
		/// no acceptable-values range and no tags, then forwards everything, including
		/// synchronizedSetting, to the main overload.
		/// </summary>
		private BepInEx.Configuration.ConfigEntry<T> config<T>(string group, string name, T value, string description, bool synchronizedSetting = true) => config(group, name, value, new BepInEx.Configuration.ConfigDescription(description), synchronizedSetting);

		#endregion
	}
}

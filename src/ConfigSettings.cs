/*
 * Creates every combat setting as a BepInEx ConfigEntry and registers it with one ConfigFile. Bind
 * goes through the settings group by group, giving each one a section name, a key, a default value
 * and a description. Most numeric entries also carry an AcceptableValueRange, and BepInEx clamps
 * values outside that range to its bounds. The static properties are null until Bind has run, so
 * it must be called before any code reads a setting's Value. The section and key strings, not the
 * property names, are what the saved config file uses to match values.
 */
using BepInEx.Configuration;

namespace CombatOverhaul.Utilities
{
    /// <summary>
    /// Static holder, so other code reaches a setting through the class name without an instance.
    /// Only Bind assigns the properties, through their private setters. Nothing in this class reads
    /// an entry's Value; it only creates the entries.
    /// </summary>
    public static class ConfigSettings
    {
        /// <summary>
        /// General-section entries. They apply across weapons, unlike the per-weapon groups further
        /// down. EnableNegativeStamina is a switch and MinimumStamina is the floor that goes with
        /// it; Bind limits the floor to -100 through 0.
        /// </summary>
        public static ConfigEntry<bool> EnableNegativeStamina { get; private set; }
        public static ConfigEntry<float> MinimumStamina { get; private set; }
        public static ConfigEntry<bool> EnableCameraCharacterRotation { get; private set; }
        /// <summary>
        /// Stored under the key FlankingAngle in the General section. The Knives section has a key
        /// with the same name, but keys only need to be unique within their section, so the two do
        /// not clash.
        /// </summary>
        public static ConfigEntry<float> DefaultFlankingAngle { get; private set; }
        public static ConfigEntry<bool> EnableNewArmourFormula { get; private set; }
        public static ConfigEntry<float> StaggerResetTimer { get; private set; }
        public static ConfigEntry<float> CounterDamageBonus { get; private set; }


        /// <summary>
        /// Bow entries, bound in the Bows section. They cover movement while drawing, draw timing,
        /// and the critical and stagger multipliers.
        /// </summary>
        public static ConfigEntry<float> BowsMovementSpeedModifier { get; private set; }
        public static ConfigEntry<float> DrawSpeedSkillFactorMultiplier { get; private set; }
        public static ConfigEntry<float> BaseDrawSpeed { get; private set; }
        public static ConfigEntry<float> BowsCriticalBonus { get; private set; }
        public static ConfigEntry<float> BowsStaggerBonus { get; private set; }


        /// <summary>
        /// Sword entries, each with a separate value for the special attack where one exists. Their
        /// keys, such as AttackRotationModifier, repeat in every weapon section; the section name
        /// is what keeps them apart.
        /// </summary>
        public static ConfigEntry<float> SwordsAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> SwordsSpecialAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> SwordsCriticalBonus { get; private set; }
        public static ConfigEntry<float> SwordsFlankingBonus { get; private set; }
        public static ConfigEntry<float> SwordsStaggerBonus { get; private set; }
        public static ConfigEntry<float> SwordsSpecialStaggerBonus { get; private set; }


        /// <summary>
        /// Knife entries. Knives are the only weapon with their own FlankingAngle; going by its
        /// description, every other weapon uses DefaultFlankingAngle.
        /// </summary>
        public static ConfigEntry<float> KnivesAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> KnivesSpecialAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> KnivesCriticalBonus { get; private set; }
        public static ConfigEntry<float> KnivesFlankingBonus { get; private set; }
        public static ConfigEntry<float> KnivesFlankingAngle { get; private set; }
        public static ConfigEntry<float> KnivesStaggerBonus { get; private set; }
        public static ConfigEntry<float> KnivesSpecialStaggerBonus { get; private set; }


        /// <summary>
        /// Club entries, with the same set of entries as swords: regular and special rotation,
        /// critical, flanking and the two stagger parts.
        /// </summary>
        public static ConfigEntry<float> ClubsAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> ClubsSpecialAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> ClubsCriticalBonus { get; private set; }
        public static ConfigEntry<float> ClubsFlankingBonus { get; private set; }
        public static ConfigEntry<float> ClubsStaggerBonus { get; private set; }
        public static ConfigEntry<float> ClubsSpecialStaggerBonus { get; private set; }


        /// <summary>
        /// Sledgehammer entries, with no special-attack values. SledgesStaggerBonus is still bound
        /// in the Sledgehammers section, so the file key reads Sledgehammers.StaggerBonus and not
        /// the property name.
        /// </summary>
        public static ConfigEntry<float> SledgehammersAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> SledgehammersCriticalBonus { get; private set; }
        public static ConfigEntry<float> SledgehammersFlankingBonus { get; private set; }
        public static ConfigEntry<float> SledgesStaggerBonus { get; private set; }


        /// <summary>
        /// Polearm entries, with regular and special values for rotation and stagger.
        /// </summary>
        public static ConfigEntry<float> PolearmsAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> PolearmsSpecialAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> PolearmsCriticalBonus { get; private set; }
        public static ConfigEntry<float> PolearmsFlankingBonus { get; private set; }
        public static ConfigEntry<float> PolearmsStaggerBonus { get; private set; }
        public static ConfigEntry<float> PolearmsSpecialStaggerBonus { get; private set; }


        /// <summary>
        /// Spear entries. The first six are bound in the Spears section.
        /// </summary>
        public static ConfigEntry<float> SpearsAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> SpearsSpecialAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> SpearsCriticalBonus { get; private set; }
        public static ConfigEntry<float> SpearsFlankingBonus { get; private set; }
        public static ConfigEntry<float> SpearsStaggerBonus { get; private set; }
        public static ConfigEntry<float> SpearsSpecialStaggerBonus { get; private set; }
        /// <summary>
        /// These five shield entries sit next to the spear entries here, but Bind stores them in
        /// the Shields section.
        /// </summary>
        public static ConfigEntry<float> ParryTimeWindow { get; private set; }
        public static ConfigEntry<float> BlockingStaminaRegenModifier { get; private set; }
        public static ConfigEntry<bool> EnableRemoteParry { get; private set; }
        public static ConfigEntry<float> ShieldProtectionArc { get; private set; }
        public static ConfigEntry<float> TowerShieldProtectionArc { get; private set; }


        /// <summary>
        /// Axe entries, with no special-attack values, like sledgehammers and pickaxes.
        /// </summary>
        public static ConfigEntry<float> AxesAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> AxesCriticalBonus { get; private set; }
        public static ConfigEntry<float> AxesFlankingBonus { get; private set; }
        public static ConfigEntry<float> AxesStaggerBonus { get; private set; }

        /// <summary>
        /// Battleaxe entries. This is the only weapon group with both a bool switch and a
        /// movement-speed modifier.
        /// </summary>
        public static ConfigEntry<bool> EnableBattleaxesAttackChaining { get; private set; }
        public static ConfigEntry<float> BattleaxesMovementSpeedModifier { get; private set; }
        public static ConfigEntry<float> BattleaxesAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> BattleaxesSpecialAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> BattleaxesCriticalBonus { get; private set; }
        public static ConfigEntry<float> BattleaxesFlankingBonus { get; private set; }
        public static ConfigEntry<float> BattleaxesStaggerBonus { get; private set; }
        public static ConfigEntry<float> BattleaxesSpecialStaggerBonus { get; private set; }


        /// <summary>
        /// Pickaxe entries, bound in the Pickaxes section.
        /// </summary>
        public static ConfigEntry<float> PickaxesAttackRotationModifier { get; private set; }
        public static ConfigEntry<float> PickaxesCriticalBonus { get; private set; }
        public static ConfigEntry<float> PickaxesFlankingBonus { get; private set; }
        public static ConfigEntry<float> PickaxesStaggerBonus { get; private set; }


        /// <summary>
        /// Sneak-attack entries. A switch turns the new scaling on or off, and three multipliers
        /// run from 0 to 2, where 0 turns the matching bonus off according to their descriptions.
        /// </summary>
        public static ConfigEntry<bool> EnableSneakAttackScaling { get; private set; }
        public static ConfigEntry<float> MeleeSneakAttackModifier { get; private set; }
        public static ConfigEntry<float> RangedSneakAttackModifier { get; private set; }
        public static ConfigEntry<float> SneakAttackXPModifier { get; private set; }

        /// <summary>
        /// Registers every entry with the given ConfigFile and stores the result in the matching
        /// property. For each key, BepInEx loads the value already saved in the file or, if there
        /// is none, writes the default. The properties are null until this has run.
        /// </summary>
        public static void Bind(ConfigFile config)
        {
            // Uses the overload that takes a plain string description, so there is no value range.
            // None is needed for a bool.
            EnableNegativeStamina = config.Bind("General", "EnableNegativeStamina", true,
                "Enable negative stamina values - this option is here mostly for compatibillity reasons\n" +
                "Vanilla: false\n" +
                "Recommended: true");
            // With the range -100 to 0, a saved value of -150 is clamped to -100 and a value of 10
            // is clamped to 0. The default of -50 sits inside the range.
            MinimumStamina = config.Bind("General", "MinimumStamina", -50f,
                new ConfigDescription("Cap on player's negative stamina\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: -50", new AcceptableValueRange<float>(-100, 0)));
            EnableCameraCharacterRotation = config.Bind("General", "EnableCameraCharacterRotation", true,
                "Enable the feature allowing for rotating the character with camera while wielding a weapon\n" +
                "Vanilla: false\n" +
                "Recommended: true");
            // The listed pairs match cosines of half the arc. For example, 0.5 is cos 60°, giving
            // a 120° arc, 0.707 is cos 45°, giving 90°, and 0 is cos 90°, giving 180°. So a larger
            // value means a narrower arc.
            DefaultFlankingAngle = config.Bind("General", "FlankingAngle", 0.5f,
                new ConfigDescription("Arc behind the enemy that the player should be positioned in to apply the flanking bonus when attacking with any weapon except knife\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0 = 180°, 0.259 = 150°, 0.5 = 120°, 0.707 = 90°, 0.866 = 60°, 0.966 = 30°, 1 = 0°",
                                      new AcceptableValueRange<float>(0, 1)));
            // A bool entry with no range, bound through the string-description overload like the
            // first entry.
            EnableNewArmourFormula = config.Bind("General", "EnableNewArmourFormula", true,
                "Enable new armour formula (linear damage reduction / damage taken)\n" +
                "Vanilla: false\n" +
                "Recommended: true");
            // Limited to 3 through 5 seconds, so the reset can be neither removed nor stretched
            // beyond 5.
            StaggerResetTimer = config.Bind("General", "StaggerResetTimer", 4f,
                new ConfigDescription("Time after which accumulated stagger damage resets on enemies or the player\n" +
                                      "Vanilla: 3\n" +
                                      "Recommended: 4",
                                      new AcceptableValueRange<float>(3f, 5f)));
            // A multiplier whose lower bound of 1 means no bonus. For example, 1.3 would add 30%,
            // and the upper bound of 1.4 caps the bonus at 40%.
            CounterDamageBonus = config.Bind("General", "CounterDamageBonus", 1.2f,
                new ConfigDescription("Damage bonus applied when striking an enemy during their attack animation with a piercing weapon\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.2",
                                      new AcceptableValueRange<float>(1f, 1.4f)));

            // A movement multiplier limited to 0 through 1. The default of 0.5 halves speed while
            // drawing, and 0 would stop movement.
            BowsMovementSpeedModifier = config.Bind("Bows", "MovementSpeedModifier", 0.5f,
                new ConfigDescription("Movement speed multiplier applied while drawing the bow\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 0.75, 0.5, 0.25",
                                      new AcceptableValueRange<float>(0, 1)));
            // The key string is spelled as it stands and differs from the property name. Renaming
            // it would make BepInEx treat it as a new key and drop users' saved values. The lower
            // bound is 1, so the default is already the smallest value allowed.
            DrawSpeedSkillFactorMultiplier = config.Bind("Bows", "DrawSpeedSkillFactorMutliplier", 1f,
                new ConfigDescription("Multiplier applied to bow's draw speed scaling\n" +
                                      "Recommended: 1, 1.5, 2.33",
                                      new AcceptableValueRange<float>(1, 10)));
            // Limited to 0 through 2 seconds. Per its description, 0.5 takes half a second off the
            // base draw time.
            BaseDrawSpeed = config.Bind("Bows", "BaseDrawSpeed", 0f,
                new ConfigDescription("Subtrahend, in seconds, applied to base draw speed time\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0, 0.5, 1",
                                      new AcceptableValueRange<float>(0, 2)));
            // Limited to 1 through 3, a narrower top than the other weapons' critical bonuses,
            // which allow up to 5.
            BowsCriticalBonus = config.Bind("Bows", "CriticalBonus", 1.4f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies with a bow\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1.4",
                                      new AcceptableValueRange<float>(1f, 3f)));
            // The default of 0.4 is also the upper bound, so users can only lower the share of bow
            // damage that counts toward stagger.
            BowsStaggerBonus = config.Bind("Bows", "StaggerBonus", 0.4f,
                new ConfigDescription("Part of the bow's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 0.4",
                                      new AcceptableValueRange<float>(0, 0.4f)));

            // Limited to 0 through 1, so it can only slow turning during the attack, down to none
            // at 0.
            SwordsAttackRotationModifier = config.Bind("Swords", "AttackRotationModifier", 0.4f,
                new ConfigDescription("Multiplier for turn speed during swords' regular attack\n" +
                                      "Vanilla: 0.3\n" +
                                      "Recommended: 0.4",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Also limited to 0 through 1. The default of 0.3 allows some turning where the listed
            // vanilla value is 0.
            SwordsSpecialAttackRotationModifier = config.Bind("Swords", "SpecialAttackRotationModifier", 0.3f,
                new ConfigDescription("Multiplier for turn speed during swords' special attack\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0.3",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 1 through 5. At 1 there is no extra multiplier.
            SwordsCriticalBonus = config.Bind("Swords", "CriticalBonus", 2f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a sword\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 1 through 5. The default of 1.5 adds half again the damage when the
            // attacker is inside the flanking arc.
            SwordsFlankingBonus = config.Bind("Swords", "FlankingBonus", 1.5f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a sword\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.5",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // The default of 0.7 equals the upper bound, so the share of damage that counts toward
            // stagger can only go down from here.
            SwordsStaggerBonus = config.Bind("Swords", "StaggerBonus", 0.7f,
                new ConfigDescription("Part of the sword's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 0.7",
                                      new AcceptableValueRange<float>(0f, 0.7f)));
            // Same range and default as the regular sword stagger entry, so regular and special
            // sword attacks stagger alike out of the box.
            SwordsSpecialStaggerBonus = config.Bind("Swords", "SpecialStaggerBonus", 0.7f,
                new ConfigDescription("Part of the sword's special attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 0.7",
                                      new AcceptableValueRange<float>(0f, 0.7f)));

            // Limited to 0 through 5, unlike most other rotation entries, which stop at 1. A value
            // above 1 lets the character turn faster than the listed vanilla value of 1.
            KnivesAttackRotationModifier = config.Bind("Knives", "AttackRotationModifier", 2f,
                new ConfigDescription("Multiplier for turn speed during knives' regular attack\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 2",
                                      new AcceptableValueRange<float>(0f, 5f)));
            // Limited to 0 through 1, like the other weapons' special rotation entries.
            KnivesSpecialAttackRotationModifier = config.Bind("Knives", "SpecialAttackRotationModifier", 0.3f,
                new ConfigDescription("Multiplier for turn speed during knives' special attack\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0.3",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // The default of 3 is the highest critical multiplier of any weapon here. It is still
            // inside the shared 1 through 5 range.
            KnivesCriticalBonus = config.Bind("Knives", "CriticalBonus", 3f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a knife\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 3",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // The default of 2 doubles the flanking multiplier compared with no bonus at 1, which
            // is higher than any other weapon's default.
            KnivesFlankingBonus = config.Bind("Knives", "FlankingBonus", 2f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a knife\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // The default of 0.259 is about cos 75°, giving a 150° arc. That is wider than the
            // 120° arc from the default DefaultFlankingAngle of 0.5, so knives qualify for
            // flanking from more positions.
            KnivesFlankingAngle = config.Bind("Knives", "FlankingAngle", 0.259f,
                new ConfigDescription("Arc behind the enemy that the player should be positioned in to apply the flanking bonus when attacking with a knife\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0 = 180°, 0.259 = 150°, 0.5 = 120°, 0.707 = 90°, 0.866 = 60°, 0.966 = 30°, 1 = 0°",
                                      new AcceptableValueRange<float>(0, 1)));
            // Limited to 0 through 1, with the default at the top.
            KnivesStaggerBonus = config.Bind("Knives", "StaggerBonus", 1f,
                new ConfigDescription("Part of the knife's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Same range and default as the regular knife stagger entry.
            KnivesSpecialStaggerBonus = config.Bind("Knives", "SpecialStaggerBonus", 1f,
                new ConfigDescription("Part of the knife's special attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1",
                                      new AcceptableValueRange<float>(0f, 1f)));


            // Limited to 0 through 1, so like swords it can only slow turning.
            ClubsAttackRotationModifier = config.Bind("Clubs", "AttackRotationModifier", 0.4f,
                new ConfigDescription("Multiplier for turn speed during clubs' regular attack\n" +
                                      "Vanilla: 0.3\n" +
                                      "Recommended: 0.4",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Same range and default as the sword special rotation entry.
            ClubsSpecialAttackRotationModifier = config.Bind("Clubs", "SpecialAttackRotationModifier", 0.3f,
                new ConfigDescription("Multiplier for turn speed during clubs' special attack\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0.3",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 1 through 5. The default of 1.4 is lower than the sword and knife
            // defaults.
            ClubsCriticalBonus = config.Bind("Clubs", "CriticalBonus", 1.4f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a club\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1.4",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 1 through 5, with a default of 1.2.
            ClubsFlankingBonus = config.Bind("Clubs", "FlankingBonus", 1.2f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a club\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 0 through 1, with the default at the top.
            ClubsStaggerBonus = config.Bind("Clubs", "StaggerBonus", 1f,
                new ConfigDescription("Part of the club's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 0 through 1, so no value above 1 can be loaded for club special stagger.
            ClubsSpecialStaggerBonus = config.Bind("Clubs", "SpecialStaggerBonus", 1f,
                new ConfigDescription("Part of the club's special attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1",
                                      new AcceptableValueRange<float>(0f, 1f)));


            // Limited to 0 through 1. This is the only rotation entry for sledgehammers, since
            // they have no special-attack entries.
            SledgehammersAttackRotationModifier = config.Bind("Sledgehammers", "AttackRotationModifier", 0.3f,
                new ConfigDescription("Multiplier for turn speed during sledgehammers' regular attack\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0.3",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 1 through 5, with a default of 1.4.
            SledgehammersCriticalBonus = config.Bind("Sledgehammers", "CriticalBonus", 1.4f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a sledgehammer\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1.4",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // The default of 1 equals the lower bound, so sledgehammers get no flanking multiplier
            // unless a user raises it.
            SledgehammersFlankingBonus = config.Bind("Sledgehammers", "FlankingBonus", 1f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a sledgehammer\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 0 through 1.6, with the default at the top, the joint highest regular
            // stagger share with pickaxes.
            SledgesStaggerBonus = config.Bind("Sledgehammers", "StaggerBonus", 1.6f,
                new ConfigDescription("Part of the sledge's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1.6",
                                      new AcceptableValueRange<float>(0f, 1.6f)));


            // Limited to 0 through 1, with a default equal to the listed vanilla value.
            PolearmsAttackRotationModifier = config.Bind("Polearms", "AttackRotationModifier", 0.5f,
                new ConfigDescription("Multiplier for turn speed during polearms' regular attack\n" +
                                      "Vanilla: 0.5\n" +
                                      "Recommended: 0.5",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 0 through 1, with a default of 0.2.
            PolearmsSpecialAttackRotationModifier = config.Bind("Polearms", "SpecialAttackRotationModifier", 0.2f,
                new ConfigDescription("Multiplier for turn speed during polearms' special attack\n" +
                                      "Vanilla: 0.2\n" +
                                      "Recommended: 0.2",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 1 through 5, with a default of 1.4.
            PolearmsCriticalBonus = config.Bind("Polearms", "CriticalBonus", 1.4f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a polearm\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 1 through 5, with a default of 1.2.
            PolearmsFlankingBonus = config.Bind("Polearms", "FlankingBonus", 1.2f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a polearm\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.5",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 0 through 0.8, with the default at the top.
            PolearmsStaggerBonus = config.Bind("Polearms", "StaggerBonus", 0.8f,
                new ConfigDescription("Part of the polearm's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 0.8",
                                      new AcceptableValueRange<float>(0f, 0.8f)));
            // Limited to 0 through 1.4, with the default at the top. Values above 1.4 are clamped
            // down.
            PolearmsSpecialStaggerBonus = config.Bind("Polearms", "SpecialStaggerBonus", 1.4f,
                new ConfigDescription("Part of the polearm's special attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 6\n" +
                                      "Recommended: 1.4",
                                      new AcceptableValueRange<float>(0f, 1.4f)));


            // Limited to 0 through 1, with a default of 0.3.
            SpearsAttackRotationModifier = config.Bind("Spears", "AttackRotationModifier", 0.3f,
                new ConfigDescription("Multiplier for turn speed during spears' regular attack\n" +
                                      "Vanilla: 0.2\n" +
                                      "Recommended: 0.3",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 0 through 10, the widest rotation range here. The default of 5 lets the
            // character turn five times faster during the special attack.
            SpearsSpecialAttackRotationModifier = config.Bind("Spears", "SpecialAttackRotationModifier", 5f,
                new ConfigDescription("Multiplier for turn speed during spears' special attack\n" +
                                      "Vanilla: 5\n" +
                                      "Recommended: 5",
                                      new AcceptableValueRange<float>(0f, 10f)));
            // Limited to 1 through 5, with a default of 2.
            SpearsCriticalBonus = config.Bind("Spears", "CriticalBonus", 2f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a spear\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 1 through 5, with a default of 1.5.
            SpearsFlankingBonus = config.Bind("Spears", "FlankingBonus", 1.5f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a spear\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 0 through 0.7, with the default at the top.
            SpearsStaggerBonus = config.Bind("Spears", "StaggerBonus", 0.7f,
                new ConfigDescription("Part of the spear's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 0.7",
                                      new AcceptableValueRange<float>(0f, 0.7f)));
            // Limited to 0 through 1, with the default at the top.
            SpearsSpecialStaggerBonus = config.Bind("Spears", "SpecialStaggerBonus", 1f,
                new ConfigDescription("Part of the spear's special attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1",
                                      new AcceptableValueRange<float>(0f, 1f)));

            // A window in seconds, limited to 0 through 1. The default of 0.13 is about half of
            // the listed vanilla 0.25.
            ParryTimeWindow = config.Bind("Shields", "ParryTimeWindow", 0.13f,
                new ConfigDescription("Length of parry time window in seconds\n" +
                                      "Vanilla: 0.25\n" +
                                      "Recommended: 0.25, 0.13, 0.1",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Uses the same cosine mapping as the flanking angles. The default of 0.5 gives a 120°
            // arc in front of the shield.
            ShieldProtectionArc = config.Bind("Shields", "ShieldProtectionArc", 0.5f,
                new ConfigDescription("Shield protection arc\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0 = 180°, 0.259 = 150°, 0.5 = 120°, 0.707 = 90°, 0.866 = 60°, 0.966 = 30°, 1 = 0°",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // The default of 0.259 gives a 150° arc, so tower shields cover a wider arc than the
            // regular shield entry above.
            TowerShieldProtectionArc = config.Bind("Shields", "TowerShieldProtectionArc", 0.259f,
                new ConfigDescription("Shield protection arc\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0 = 180°, 0.259 = 150°, 0.5 = 120°, 0.707 = 90°, 0.866 = 60°, 0.966 = 30°, 1 = 0°",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // The range -1 through 1 is the only one here that allows a negative multiplier. Going
            // by the description's wording, a negative value would drain stamina while blocking
            // instead of slowing its regeneration.
            BlockingStaminaRegenModifier = config.Bind("Shields", "BlockingStaminaRegenModifier", 0.2f,
                new ConfigDescription("Multiplier to stamina regen while blocking\n" +
                                      "Vanilla: 0.8\n" +
                                      "Recommended: 0.2",
                                      new AcceptableValueRange<float>(-1f, 1f)));
            // The explicit bool type argument gives the same result as the inferred form used
            // elsewhere. The ConfigDescription has no acceptable-value list.
            EnableRemoteParry = config.Bind<bool>("Shields", "EnableRemoteParry", false,
                new ConfigDescription("Allow staggering enemies on parrying their projectile attacks\n" +
                                      "Vanilla: true\n" +
                                      "Recommended: false"));


            // Limited to 0 through 1, with a default of 0.4.
            AxesAttackRotationModifier = config.Bind("Axes", "AttackRotationModifier", 0.4f,
                new ConfigDescription("Multiplier for turn speed during axes' regular attack\n" +
                                      "Vanilla: 0.3\n" +
                                      "Recommended: 0.4",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 1 through 5, with a default of 1.4.
            AxesCriticalBonus = config.Bind("Axes", "CriticalBonus", 1.4f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with an axe\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1.4",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 1 through 5, with a default of 1.2.
            AxesFlankingBonus = config.Bind("Axes", "FlankingBonus", 1.2f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with an axe\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 0 through 0.8, with the default at the top.
            AxesStaggerBonus = config.Bind("Axes", "StaggerBonus", 0.8f,
                new ConfigDescription("Part of the axe's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 0.8",
                                      new AcceptableValueRange<float>(0f, 0.8f)));


            // The key EnableBattleaxeAttackChaining differs from the property name. The saved file
            // matches on the key, so it has to stay as written.
            EnableBattleaxesAttackChaining = config.Bind<bool>("Battleaxes", "EnableBattleaxeAttackChaining", true,
                new ConfigDescription("Enable the ability to chain 2nd and 3rd attack indefinitely\n" +
                                      "Vanilla: false\n" +
                                      "Recommended: true"));
            // An additive modifier limited to -1 through 0. At 0 there is no speed penalty, and
            // the default of -0.1 is a smaller penalty than the listed vanilla -0.2.
            BattleaxesMovementSpeedModifier = config.Bind("Battleaxes", "BattleaxesMovementSpeedModifier", -0.1f,
                new ConfigDescription("Modifier to player's movement speed applied while wielding a battleaxe\n" +
                                      "Vanilla: -0.2\n" +
                                      "Recommended: -0.1", new AcceptableValueRange<float>(-1f, 0f)));
            // The description has no vanilla or recommended lines. The range is 0 through 1 and
            // the default is 0.7.
            BattleaxesAttackRotationModifier = config.Bind("Battleaxes", "AttackRotationModifier", 0.7f,
                new ConfigDescription("Multiplier for turn speed during battleaxes' regular attacks", new AcceptableValueRange<float>(0, 1)));
            // The default of 1 is the upper bound, so the special attack's turn speed can only be
            // reduced.
            BattleaxesSpecialAttackRotationModifier = config.Bind("Battleaxes", "SpecialAttackRotationModifier", 1f,
                new ConfigDescription("Multiplier for turn speed during battleaxes' special attack", new AcceptableValueRange<float>(0, 1)));
            // Limited to 1 through 5, with a default of 1.4.
            BattleaxesCriticalBonus = config.Bind("Battleaxes", "CriticalBonus", 1.4f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a battleaxe\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1.4", new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 1 through 5, with a default of 1.2.
            BattleaxesFlankingBonus = config.Bind("Battleaxes", "FlankingBonus", 1.2f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a battleaxe\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.2", new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 0 through 1.5, with the default at the top.
            BattleaxesStaggerBonus = config.Bind("Battleaxes", "StaggerBonus", 1.5f,
                new ConfigDescription("Part of the battleaxe's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.5", new AcceptableValueRange<float>(0f, 1.5f)));
            // The range 2 through 3 puts the default at the lower bound, so a saved value below 2,
            // such as 1, is clamped up to 2.
            BattleaxesSpecialStaggerBonus = config.Bind("Battleaxes", "SpecialStaggerBonus", 2f,
                new ConfigDescription("Part of the battleaxe's special attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 4\n" +
                                      "Recommended: 2", new AcceptableValueRange<float>(2f, 3f)));


            // Limited to 0 through 1, with a default of 0.4.
            PickaxesAttackRotationModifier = config.Bind("Pickaxes", "AttackRotationModifier", 0.4f,
                new ConfigDescription("Multiplier for turn speed during pickaxes' regular attacks\n" +
                                      "Vanilla:0.3\n" +
                                      "Recommended: 0.4",
                                      new AcceptableValueRange<float>(0f, 1f)));
            // Limited to 1 through 5, with a default of 1.4.
            PickaxesCriticalBonus = config.Bind("Pickaxes", "CriticalBonus", 1.4f,
                new ConfigDescription("Multiplier to bonus damage on staggered enemies when attacking with a pickaxe\n" +
                                      "Vanilla: 2\n" +
                                      "Recommended: 1.4",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 1 through 5, with a default of 1.2.
            PickaxesFlankingBonus = config.Bind("Pickaxes", "FlankingBonus", 1.2f,
                new ConfigDescription("Multiplier to bonus damage when striking an enemy from behind with a pickaxe\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.2",
                                      new AcceptableValueRange<float>(1f, 5f)));
            // Limited to 0 through 1.6, with the default at the top.
            PickaxesStaggerBonus = config.Bind("Pickaxes", "StaggerBonus", 1.6f,
                new ConfigDescription("Part of the pickaxe's attack damage that counts towards staggering enemies\n" +
                                      "Vanilla: 1\n" +
                                      "Recommended: 1.6",
                                      new AcceptableValueRange<float>(0f, 1.6f)));

            // A bool bound through the string-description overload, so it has no range. Per the
            // description, the scaling goes from half the vanilla bonus at sneak 0 to the full
            // bonus at sneak 100.
            EnableSneakAttackScaling = config.Bind("Sneak", "EnableSneakAttackScaling", true,
                "Enable or disable new sneak attack bonus damage scaling - by default half vanilla value at sneak 0 and full vanilla value at sneak 100\n" +
                "Vanilla: Disabled\n" +
                "Recommended: Enabled");
            // Limited to 0 through 2. 0 removes the melee bonus and 2 doubles it, going by the
            // description.
            MeleeSneakAttackModifier = config.Bind("Sneak", "MeleeSneakAttackModifier", 1f,
                new ConfigDescription("Multiplier for melee sneak attack damage values - setting this to 0 disables melee sneak attack bonuses altogether\n" +
                                               "Recommended: 1", new AcceptableValueRange<float>(0f, 2f)));
            // Same 0 through 2 range as the melee entry, but it applies to ranged sneak attacks.
            RangedSneakAttackModifier = config.Bind("Sneak", "RangedSneakAttackModifier", 1f,
                new ConfigDescription("Multiplier for ranged sneak attack damage values - setting this to 0 disables ranged sneak attack bonuses altogether\n" +
                                      "Recommended: 1", new AcceptableValueRange<float>(0f, 2f)));
            // Limited to 0 through 2. The default of 1 grants the XP, while the listed vanilla
            // value of 0 grants none.
            SneakAttackXPModifier = config.Bind("Sneak", "SneakAttackXPModifier", 1f,
                new ConfigDescription("Multiplier for XP awarded to the player on a successful sneak attack - 0 disables this option entirely\n" +
                                      "Vanilla: 0\n" +
                                      "Recommended: 0, 1", new AcceptableValueRange<float>(0f, 2f)));
        }
    }
}

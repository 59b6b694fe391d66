/*
 * Stores the scanner dialog's choices per user through the .NET application settings system. Each
 * property reads and writes the base class's indexer under its own name. The attributes mark each
 * one user-scoped and give the default text, which is converted to the property's type when
 * nothing is saved. Values persist only when the base class saves them.
 */
using System.Configuration;

namespace Brirero.Pilot.DocumentScanner.Properties
{
    /// <summary>
    /// The scanner dialog's choices, kept per user between scans.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks this single shared instance for locked access from several threads,
        /// and the cast back to Settings relies on it returning that instance.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// nameof keeps the stored key equal to the property name, so renaming a property also
        /// changes the key its saved value is read under.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Format { get => (string)this[nameof(Format)]; set => this[nameof(Format)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Device { get => (string)this[nameof(Device)]; set => this[nameof(Device)] = value; }

        /// <summary>
        /// The int properties unbox the stored object, so a value kept under one of these names
        /// must be an int; the default text "0" is converted to 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int Quality { get => (int)this[nameof(Quality)]; set => this[nameof(Quality)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Source { get => (int)this[nameof(Source)]; set => this[nameof(Source)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FeederBrightness { get => (int)this[nameof(FeederBrightness)]; set => this[nameof(FeederBrightness)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FeederContrast { get => (int)this[nameof(FeederContrast)]; set => this[nameof(FeederContrast)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FeederResolution { get => (int)this[nameof(FeederResolution)]; set => this[nameof(FeederResolution)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FeederColorMode { get => (int)this[nameof(FeederColorMode)]; set => this[nameof(FeederColorMode)] = value; }

        /// <summary>
        /// Unlike the other int settings, FeederPageSize starts at -1 when nothing is saved, which
        /// is distinct from a stored 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int FeederPageSize { get => (int)this[nameof(FeederPageSize)]; set => this[nameof(FeederPageSize)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FeederOrientation { get => (int)this[nameof(FeederOrientation)]; set => this[nameof(FeederOrientation)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FlatbedBrightness { get => (int)this[nameof(FlatbedBrightness)]; set => this[nameof(FlatbedBrightness)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FlatbedContrast { get => (int)this[nameof(FlatbedContrast)]; set => this[nameof(FlatbedContrast)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FlatbedResolution { get => (int)this[nameof(FlatbedResolution)]; set => this[nameof(FlatbedResolution)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FlatbedColorMode { get => (int)this[nameof(FlatbedColorMode)]; set => this[nameof(FlatbedColorMode)] = value; }
    }
}

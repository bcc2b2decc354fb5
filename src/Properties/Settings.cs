namespace KontrolaDic.Properties {

    internal sealed partial class Settings {

        public Settings() {
            // Mono ukládá hodnotu, která zůstala výchozí, jako prázdnou (SlozkaPotvrzeni by se tak po prvním
            // uložení vyprázdnila); před uložením se proto každá načtená hodnota zapíše jako nastavená.
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsPropertyValue hodnota in this.PropertyValues)
                    hodnota.PropertyValue = hodnota.PropertyValue;
            };
        }
    }
}

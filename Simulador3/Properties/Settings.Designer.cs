namespace Simulador3.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Name
        {
            get { return ((string)(this["Name"])); }
            set { this["Name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Place
        {
            get { return ((string)(this["Place"])); }
            set { this["Place"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Title
        {
            get { return ((string)(this["Title"])); }
            set { this["Title"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string Host
        {
            get { return ((string)(this["Host"])); }
            set { this["Host"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3.0")]
        public string PublicVersionApp
        {
            get { return ((string)(this["PublicVersionApp"])); }
            set { this["PublicVersionApp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ServiceClient
        {
            get { return ((bool)(this["ServiceClient"])); }
            set { this["ServiceClient"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TrainingModeEnabled
        {
            get { return ((bool)(this["TrainingModeEnabled"])); }
            set { this["TrainingModeEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TestModeEnabled
        {
            get { return ((bool)(this["TestModeEnabled"])); }
            set { this["TestModeEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SchoolAndGroupsModeEnabled
        {
            get { return ((bool)(this["SchoolAndGroupsModeEnabled"])); }
            set { this["SchoolAndGroupsModeEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ExhibitionModeEnabled
        {
            get { return ((bool)(this["ExhibitionModeEnabled"])); }
            set { this["ExhibitionModeEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool OfficialCompetitionEnabled
        {
            get { return ((bool)(this["OfficialCompetitionEnabled"])); }
            set { this["OfficialCompetitionEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VectorModeShapes
        {
            get { return ((bool)(this["VectorModeShapes"])); }
            set { this["VectorModeShapes"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckButtonEnabledInCompetition
        {
            get { return ((bool)(this["CheckButtonEnabledInCompetition"])); }
            set { this["CheckButtonEnabledInCompetition"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DerechaMatrices
        {
            get { return ((bool)(this["DerechaMatrices"])); }
            set { this["DerechaMatrices"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.75")]
        public decimal nTinic
        {
            get { return ((decimal)(this["nTinic"])); }
            set { this["nTinic"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int nFiguras
        {
            get { return ((int)(this["nFiguras"])); }
            set { this["nFiguras"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConstanteFiguras
        {
            get { return ((bool)(this["ConstanteFiguras"])); }
            set { this["ConstanteFiguras"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.2")]
        public decimal BlankTimeFiguras
        {
            get { return ((decimal)(this["BlankTimeFiguras"])); }
            set { this["BlankTimeFiguras"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("English")]
        public string NombreFiguras
        {
            get { return ((string)(this["NombreFiguras"])); }
            set { this["NombreFiguras"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorShapes1
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes1"])); }
            set { this["ColorShapes1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("151, 75, 0")]
        public global::System.Drawing.Color ColorShapes2
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes2"])); }
            set { this["ColorShapes2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color ColorShapes3
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes3"])); }
            set { this["ColorShapes3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 140, 85")]
        public global::System.Drawing.Color ColorShapes4
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes4"])); }
            set { this["ColorShapes4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color ColorShapes5
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes5"])); }
            set { this["ColorShapes5"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lime")]
        public global::System.Drawing.Color ColorShapes6
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes6"])); }
            set { this["ColorShapes6"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color ColorShapes7
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes7"])); }
            set { this["ColorShapes7"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Purple")]
        public global::System.Drawing.Color ColorShapes8
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes8"])); }
            set { this["ColorShapes8"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
        public global::System.Drawing.Color ColorShapes9
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes9"])); }
            set { this["ColorShapes9"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color ColorShapes10
        {
            get { return ((global::System.Drawing.Color)(this["ColorShapes10"])); }
            set { this["ColorShapes10"] = value; }
        }
    }
}

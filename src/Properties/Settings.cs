// The program's settings, kept per user by the .NET settings provider (the form Visual Studio generates).
namespace DORDANOR.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first used, and marked synchronized by
        /// SettingsBase.Synchronized, so threads that share it go through a lock; Program's helpers
        /// read settings through this one instance.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Mono's first save, with no settings file yet, writes each setting that was not set
        /// as empty: each is set to its value before.
        /// </summary>
        public override void Save()
        {
            // Properties lists every setting declared below through its attributes, so a setting
            // added as a new property is covered by this loop with no further change.
            foreach (global::System.Configuration.SettingsProperty property in Properties)
            {
                // Reading gives the saved value or, if there is none, the attribute's default;
                // writing it back marks the setting as changed, so base.Save writes out its real
                // value too.
                this[property.Name] = this[property.Name];
            }
            // Must come after the loop: values reach the user's settings file only here, and a
            // setting changed elsewhere lives in memory only until some caller saves.
            base.Save();
        }

        /// <summary>
        /// Every setting below follows one pattern: the indexer key must match a declared property
        /// name, or the indexer throws, and the default text is converted to the property's type
        /// only when the user has no saved value, so editing a default never changes a value
        /// already saved. Here "False" becomes the bool false.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool ADV_UseCategory { get => (bool)this["ADV_UseCategory"]; set => this["ADV_UseCategory"] = value; }
        /// <summary>The cloud server's address, as http://host:port (asked at the first login).</summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string CloudServer_Domain { get => (string)this["CloudServer_Domain"]; set => this["CloudServer_Domain"] = value; }
        /// <summary>
        /// Empty by default; this class keeps whatever text is set and writes it out with the other
        /// user-scoped values when Save runs.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string CloudServer_RM_PWD { get => (string)this["CloudServer_RM_PWD"]; set => this["CloudServer_RM_PWD"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string CloudServer_RM_User { get => (string)this["CloudServer_RM_User"]; set => this["CloudServer_RM_User"] = value; }
        /// <summary>
        /// An int, not a bool, with default 0; the getter's cast unboxes the stored object, so only
        /// an int may be assigned under this name.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("0")]
        public int CloudServer_SavePassword { get => (int)this["CloudServer_SavePassword"]; set => this["CloudServer_SavePassword"] = value; }
        /// <summary>
        /// The default text is converted to a Font by the Font type converter: family Microsoft
        /// Sans Serif, size 9 points.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("Microsoft Sans Serif, 9pt")]
        public global::System.Drawing.Font CustomFont { get => (global::System.Drawing.Font)this["CustomFont"]; set => this["CustomFont"] = value; }
        /// <summary>
        /// The Enable_ settings from here down to Enable_Wizard default to true, so with no saved
        /// values every one of them starts switched on.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Barcode { get => (bool)this["Enable_Barcode"]; set => this["Enable_Barcode"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Bitmap { get => (bool)this["Enable_Bitmap"]; set => this["Enable_Bitmap"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Class { get => (bool)this["Enable_Class"]; set => this["Enable_Class"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Custum1 { get => (bool)this["Enable_Custum1"]; set => this["Enable_Custum1"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Custum2 { get => (bool)this["Enable_Custum2"]; set => this["Enable_Custum2"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Custum3 { get => (bool)this["Enable_Custum3"]; set => this["Enable_Custum3"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Custum4 { get => (bool)this["Enable_Custum4"]; set => this["Enable_Custum4"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Dept { get => (bool)this["Enable_Dept"]; set => this["Enable_Dept"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Label { get => (bool)this["Enable_Label"]; set => this["Enable_Label"] = value; }
        /// <summary>
        /// Like the other Enable_PLU_ settings, a plain bool whose default text "True" is converted
        /// to true on first read.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU { get => (bool)this["Enable_PLU"]; set => this["Enable_PLU"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_AlphaSearch { get => (bool)this["Enable_PLU_AlphaSearch"]; set => this["Enable_PLU_AlphaSearch"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_Bill2 { get => (bool)this["Enable_PLU_Bill2"]; set => this["Enable_PLU_Bill2"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_Bitmap { get => (bool)this["Enable_PLU_Bitmap"]; set => this["Enable_PLU_Bitmap"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_Class { get => (bool)this["Enable_PLU_Class"]; set => this["Enable_PLU_Class"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_Discount { get => (bool)this["Enable_PLU_Discount"]; set => this["Enable_PLU_Discount"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_FixedWeight { get => (bool)this["Enable_PLU_FixedWeight"]; set => this["Enable_PLU_FixedWeight"] = value; }
        /// <summary>
        /// Declared as string although its default text is "True", so the getter returns the text
        /// "True" rather than a bool, and callers must compare it as a string.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public string Enable_PLU_Index { get => (string)this["Enable_PLU_Index"]; set => this["Enable_PLU_Index"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_ItemCode { get => (bool)this["Enable_PLU_ItemCode"]; set => this["Enable_PLU_ItemCode"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_Level { get => (bool)this["Enable_PLU_Level"]; set => this["Enable_PLU_Level"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_MeasureWord { get => (bool)this["Enable_PLU_MeasureWord"]; set => this["Enable_PLU_MeasureWord"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_POSInfo { get => (bool)this["Enable_PLU_POSInfo"]; set => this["Enable_PLU_POSInfo"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_PcsSaveInWeight { get => (bool)this["Enable_PLU_PcsSaveInWeight"]; set => this["Enable_PLU_PcsSaveInWeight"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_PercentTare { get => (bool)this["Enable_PLU_PercentTare"]; set => this["Enable_PLU_PercentTare"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_SpecialMode { get => (bool)this["Enable_PLU_SpecialMode"]; set => this["Enable_PLU_SpecialMode"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_State { get => (bool)this["Enable_PLU_State"]; set => this["Enable_PLU_State"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_Tare { get => (bool)this["Enable_PLU_Tare"]; set => this["Enable_PLU_Tare"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_Tax { get => (bool)this["Enable_PLU_Tax"]; set => this["Enable_PLU_Tax"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_TimePD { get => (bool)this["Enable_PLU_TimePD"]; set => this["Enable_PLU_TimePD"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_TimePT { get => (bool)this["Enable_PLU_TimePT"]; set => this["Enable_PLU_TimePT"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_TimeSD { get => (bool)this["Enable_PLU_TimeSD"]; set => this["Enable_PLU_TimeSD"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_TimeST { get => (bool)this["Enable_PLU_TimeST"]; set => this["Enable_PLU_TimeST"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_TimeUD { get => (bool)this["Enable_PLU_TimeUD"]; set => this["Enable_PLU_TimeUD"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_PLU_UselessSSP { get => (bool)this["Enable_PLU_UselessSSP"]; set => this["Enable_PLU_UselessSSP"] = value; }
        /// <summary>
        /// Defaults to true like the other Enable_ switches; it is independent of Visible_SCP,
        /// which is stored separately.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_SCP { get => (bool)this["Enable_SCP"]; set => this["Enable_SCP"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Salesman { get => (bool)this["Enable_Salesman"]; set => this["Enable_Salesman"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_TMS { get => (bool)this["Enable_TMS"]; set => this["Enable_TMS"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_TMT { get => (bool)this["Enable_TMT"]; set => this["Enable_TMT"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Unit { get => (bool)this["Enable_Unit"]; set => this["Enable_Unit"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_VIP { get => (bool)this["Enable_VIP"]; set => this["Enable_VIP"] = value; }
        /// <summary>
        /// The last of the Enable_ switches; all of them are stored per user, so one user's choices
        /// never change another's.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Enable_Wizard { get => (bool)this["Enable_Wizard"]; set => this["Enable_Wizard"] = value; }
        /// <summary>
        /// Defaults to false, unlike the Enable_ switches above.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool FXP_Logs_DORDANOR { get => (bool)this["FXP_Logs_DORDANOR"]; set => this["FXP_Logs_DORDANOR"] = value; }
        /// <summary>
        /// Defaults to false; stored per user like every other setting in this class.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool PLUImportAlphaAG { get => (bool)this["PLUImportAlphaAG"]; set => this["PLUImportAlphaAG"] = value; }
        /// <summary>
        /// An empty string by default, not null, so callers get "" until some other text is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string PLUImportKeep { get => (string)this["PLUImportKeep"]; set => this["PLUImportKeep"] = value; }
        /// <summary>
        /// An int defaulting to 1; the getter's cast requires an int to be stored.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("1")]
        public int ScFile_ScaleNum { get => (int)this["ScFile_ScaleNum"]; set => this["ScFile_ScaleNum"] = value; }
        /// <summary>
        /// Read by Program.GetLang_Plus for the key pw_Payment1: a non-empty value is returned as
        /// it is, while the default "" makes it fall back to the language text, for example
        /// GetLang("pw_Payment1").
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Text_Payment1 { get => (string)this["Text_Payment1"]; set => this["Text_Payment1"] = value; }
        /// <summary>
        /// Same rule for pw_Payment2: an empty value falls back to the language text.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Text_Payment2 { get => (string)this["Text_Payment2"]; set => this["Text_Payment2"] = value; }
        /// <summary>
        /// Same rule for pw_Payment3; only these three keys are looked up in settings by
        /// GetLang_Plus.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string Text_Payment3 { get => (string)this["Text_Payment3"]; set => this["Text_Payment3"] = value; }
        /// <summary>
        /// The Visible_ settings down to Visible_Wizard are bools that default to true; each is a
        /// separate stored value from the Enable_ setting with the same suffix.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_Barcode { get => (bool)this["Visible_Barcode"]; set => this["Visible_Barcode"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_Bitmap { get => (bool)this["Visible_Bitmap"]; set => this["Visible_Bitmap"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_Class { get => (bool)this["Visible_Class"]; set => this["Visible_Class"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_Dept { get => (bool)this["Visible_Dept"]; set => this["Visible_Dept"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_Label { get => (bool)this["Visible_Label"]; set => this["Visible_Label"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_PLU { get => (bool)this["Visible_PLU"]; set => this["Visible_PLU"] = value; }
        /// <summary>
        /// Defaults to true, and is kept apart from Enable_SCP so each can be set on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_SCP { get => (bool)this["Visible_SCP"]; set => this["Visible_SCP"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_Salesman { get => (bool)this["Visible_Salesman"]; set => this["Visible_Salesman"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_TMS { get => (bool)this["Visible_TMS"]; set => this["Visible_TMS"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_TMT { get => (bool)this["Visible_TMT"]; set => this["Visible_TMT"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_VIP { get => (bool)this["Visible_VIP"]; set => this["Visible_VIP"] = value; }
        /// <summary>
        /// The last Visible_ setting; like the rest, its default applies only while the user has no
        /// saved value.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool Visible_Wizard { get => (bool)this["Visible_Wizard"]; set => this["Visible_Wizard"] = value; }
        /// <summary>
        /// Program.Public_Cal_NewSCP passes this as the hardware layout of each new FaceList row,
        /// so changing it affects only rows added afterward and never rewrites existing ones.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("Keys60")]
        public string defaultSCP { get => (string)this["defaultSCP"]; set => this["defaultSCP"] = value; }
        /// <summary>
        /// Passed by Public_Cal_NewSCP as the page of each new FaceList row, next to defaultSCP.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("A")]
        public string defaultSCP_Page { get => (string)this["defaultSCP_Page"]; set => this["defaultSCP_Page"] = value; }
        /// <summary>
        /// Converted like CustomFont, but to a 12-point Microsoft Sans Serif font.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("Microsoft Sans Serif, 12pt")]
        public global::System.Drawing.Font faceFont { get => (global::System.Drawing.Font)this["faceFont"]; set => this["faceFont"] = value; }
        /// <summary>
        /// The gen_ settings are mixed: most are bools defaulting to false, while gen_OpenGuider
        /// defaults to true and a few hold strings or ints.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_AlwaysTray { get => (bool)this["gen_AlwaysTray"]; set => this["gen_AlwaysTray"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_Ask { get => (bool)this["gen_Ask"]; set => this["gen_Ask"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_AskLogs { get => (bool)this["gen_AskLogs"]; set => this["gen_AskLogs"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_AskLogs_OnlyIdle { get => (bool)this["gen_AskLogs_OnlyIdle"]; set => this["gen_AskLogs_OnlyIdle"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_AskPLU { get => (bool)this["gen_AskPLU"]; set => this["gen_AskPLU"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_CloseTray { get => (bool)this["gen_CloseTray"]; set => this["gen_CloseTray"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_CostFromDevice { get => (bool)this["gen_CostFromDevice"]; set => this["gen_CostFromDevice"] = value; }
        /// <summary>
        /// Defaults to false, like the other gen_Docking settings.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_DockingCloudServer { get => (bool)this["gen_DockingCloudServer"]; set => this["gen_DockingCloudServer"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_DockingEthernet { get => (bool)this["gen_DockingEthernet"]; set => this["gen_DockingEthernet"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_DockingReport { get => (bool)this["gen_DockingReport"]; set => this["gen_DockingReport"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_MultiStock { get => (bool)this["gen_MultiStock"]; set => this["gen_MultiStock"] = value; }
        /// <summary>
        /// The only gen_ bool whose default is true.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("True")]
        public bool gen_OpenGuider { get => (bool)this["gen_OpenGuider"]; set => this["gen_OpenGuider"] = value; }
        /// <summary>
        /// A string, not an enum, defaulting to "Auto"; callers must compare it as text.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("Auto")]
        public string gen_PictureMode { get => (string)this["gen_PictureMode"]; set => this["gen_PictureMode"] = value; }
        /// <summary>
        /// An int defaulting to 0; the getter's cast requires an int to be stored.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("0")]
        public int gen_RDRD { get => (int)this["gen_RDRD"]; set => this["gen_RDRD"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool gen_TipOfTray { get => (bool)this["gen_TipOfTray"]; set => this["gen_TipOfTray"] = value; }
        /// <summary>
        /// A .NET custom date format: four-digit year, then two-digit month and day, separated by
        /// dots.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("yyyy.MM.dd")]
        public string gen_dtType_Date { get => (string)this["gen_dtType_Date"]; set => this["gen_dtType_Date"] = value; }
        /// <summary>
        /// A .NET custom time format: HH gives a 24-hour clock, so afternoon hours are written 13
        /// to 23, with minutes and seconds always two digits.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("HH:mm:ss")]
        public string gen_dtType_Time { get => (string)this["gen_dtType_Time"]; set => this["gen_dtType_Time"] = value; }
        /// <summary>
        /// Defaults to 99; minUserBarcodeID defaults to 10, so the two defaults bound a span of 90
        /// numbers.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("99")]
        public int maxBarcodeID { get => (int)this["maxBarcodeID"]; set => this["maxBarcodeID"] = value; }
        /// <summary>
        /// Defaults to 99; its partner minUserLabelID defaults to 1.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("99")]
        public int maxLabelID { get => (int)this["maxLabelID"]; set => this["maxLabelID"] = value; }
        /// <summary>
        /// Defaults to 999, a larger bound than the other max settings except maxUserPLUID.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("999")]
        public int maxLabelItemID { get => (int)this["maxLabelItemID"]; set => this["maxLabelItemID"] = value; }
        /// <summary>
        /// Defaults to 99; its partner minUserSalesmanID defaults to 1.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("99")]
        public int maxSalesmanID { get => (int)this["maxSalesmanID"]; set => this["maxSalesmanID"] = value; }
        /// <summary>
        /// Defaults to 999999, well within the range of the int it is stored as.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("999999")]
        public int maxUserPLUID { get => (int)this["maxUserPLUID"]; set => this["maxUserPLUID"] = value; }
        /// <summary>
        /// minClassID and minDeptID default to 0, while their minUser counterparts default to 1.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("0")]
        public int minClassID { get => (int)this["minClassID"]; set => this["minClassID"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("0")]
        public int minDeptID { get => (int)this["minDeptID"]; set => this["minDeptID"] = value; }
        /// <summary>
        /// Defaults to 10, the only minUser setting whose default is not 1.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("10")]
        public int minUserBarcodeID { get => (int)this["minUserBarcodeID"]; set => this["minUserBarcodeID"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("1")]
        public int minUserClassID { get => (int)this["minUserClassID"]; set => this["minUserClassID"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("1")]
        public int minUserDeptID { get => (int)this["minUserDeptID"]; set => this["minUserDeptID"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("1")]
        public int minUserLabelID { get => (int)this["minUserLabelID"]; set => this["minUserLabelID"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("1")]
        public int minUserPLUID { get => (int)this["minUserPLUID"]; set => this["minUserPLUID"] = value; }
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("1")]
        public int minUserSalesmanID { get => (int)this["minUserSalesmanID"]; set => this["minUserSalesmanID"] = value; }
        /// <summary>
        /// An int defaulting to 4096; the getter's cast requires an int to be stored.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("4096")]
        public int sendBufSize { get => (int)this["sendBufSize"]; set => this["sendBufSize"] = value; }
        /// <summary>
        /// An int defaulting to 5000; like every setting here, it is stored per user.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("5000")]
        public int sendTimeOut { get => (int)this["sendTimeOut"]; set => this["sendTimeOut"] = value; }
        /// <summary>
        /// Defaults to false; stored per user like every other setting in this class.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("False")]
        public bool txtfileClear { get => (bool)this["txtfileClear"]; set => this["txtfileClear"] = value; }
        /// <summary>
        /// Empty by default; the text is stored and returned exactly as set.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string txtfileFormat { get => (string)this["txtfileFormat"]; set => this["txtfileFormat"] = value; }
        /// <summary>
        /// Empty by default, and stored exactly as set with no change to its form.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue("")]
        public string txtfilePath { get => (string)this["txtfilePath"]; set => this["txtfilePath"] = value; }
    }
}

namespace ModulesInterop.Properties {
    /// <summary>
    ///   Třída prostředků se silnými typy pro vyhledávání pro místní prostředky atd.
    /// </summary>
    // Tato třída byla automaticky vygenerována generátorem tříd StronglyTypedResourceBuilder
    // pomocí těchto prostředků Visual Studia, jako je ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člen, upravte soubor .ResX a potom tento soubor znovu vygenerujte,
    // s tím, že ho znovu vytvoříte z programu ResGen nebo znovu sestavíte sadu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci třídy ResourceManager, kterou tato třída používá.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ModulesInterop.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy prostředků se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string Msg_IoCheckerApplication_IoDataReader_AddressError {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_AddressError", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E0000 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E0000", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E8381 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E8381", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E8382 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E8382", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E8383 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E8383", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E8384 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E8384", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E8385 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E8385", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E8386 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E8386", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A1 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A1", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A2 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A2", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A3 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A3", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A4 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A4", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A5 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A5", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A6 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A6", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A7 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A7", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83A8 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83A8", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83B1 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83B1", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83B2 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83B2", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83F8 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83F8", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_E83F9 {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_E83F9", resourceCulture);
            }
        }
        
        public static string Msg_IoCheckerApplication_IoDataReader_SetAddress {
            get {
                return ResourceManager.GetString("Msg_IoCheckerApplication_IoDataReader_SetAddress", resourceCulture);
            }
        }

        public static string Msg_ModuleInterop_CategoryClassifiers_UnknownModule {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_CategoryClassifiers_UnknownModule", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_IoCheckerStateManager_Cancel {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_IoCheckerStateManager_Cancel", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_IoCheckerStateManager_Continue {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_IoCheckerStateManager_Continue", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesContinueMsg {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesContinueMsg", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesFailSafeMsg {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesFailSafeMsg", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesFailSafeTitle {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesFailSafeTitle", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesMsg {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesMsg", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesTitle {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesTitle", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_AnalogModule_ViewModels_AnalogData_InvalidValue {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_AnalogModule_ViewModels_AnalogData_InvalidValue", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_ASiModule_ViewModels_InputsTitle {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_ASiModule_ViewModels_InputsTitle", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_ASiModule_ViewModels_OutputsTitle {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_ASiModule_ViewModels_OutputsTitle", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_ASiModule_ViewModels_SlaveTitle {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_ASiModule_ViewModels_SlaveTitle", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_Cancel {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_Cancel", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_From {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_From", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_SetAddress {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_SetAddress", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_To {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_ASiModule_Views_SetAddressDialog_To", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalDataPresenter_Manual {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalDataPresenter_Manual", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalDataPresenter_Status {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalDataPresenter_Status", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalExpanderAreaWindow_Manual {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalExpanderAreaWindow_Manual", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalExpanderAreaWindow_Status {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_DigitalModule_Views_DigitalExpanderAreaWindow_Status", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_EventLogging_Off {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_EventLogging_Off", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ModuleTemplates_EventLogging_On {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ModuleTemplates_EventLogging_On", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ValidationRules_NumberValue_ValueIsInvalid {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ValidationRules_NumberValue_ValueIsInvalid", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ValidationRules_NumberValue_ValueIsOutside {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ValidationRules_NumberValue_ValueIsOutside", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ValidationRules_NumberValue_ValueIsValid {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ValidationRules_NumberValue_ValueIsValid", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ViewModels_ModuleNameLong {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ViewModels_ModuleNameLong", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_ViewModels_ModuleNameShort {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_ViewModels_ModuleNameShort", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_Views_ProtocolControl_NOK {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_Views_ProtocolControl_NOK", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_Views_ProtocolControl_OK {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_Views_ProtocolControl_OK", resourceCulture);
            }
        }
        
        public static string Msg_ModuleInterop_Views_ProtocolControl_Open {
            get {
                return ResourceManager.GetString("Msg_ModuleInterop_Views_ProtocolControl_Open", resourceCulture);
            }
        }

        public static string Tooltip_ModuleInterop_ModuleTemplates_AnalogModule_Views_SimpleIoAnalogControl_ResetToDefault {
            get {
                return ResourceManager.GetString("Tooltip_ModuleInterop_ModuleTemplates_AnalogModule_Views_SimpleIoAnalogControl_Re" +
                        "setToDefault", resourceCulture);
            }
        }
        
        public static string Tooltip_ModuleInterop_ModuleTemplates_ASiModule_SetAddress {
            get {
                return ResourceManager.GetString("Tooltip_ModuleInterop_ModuleTemplates_ASiModule_SetAddress", resourceCulture);
            }
        }
    }
}

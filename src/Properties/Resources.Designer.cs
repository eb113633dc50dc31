namespace QfmController.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QfmController.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ExplorerArgs {
            get {
                return ResourceManager.GetString("ExplorerArgs", resourceCulture);
            }
        }

	public static string ExplorerExe {
            get {
                return ResourceManager.GetString("ExplorerExe", resourceCulture);
            }
        }
        
        public static string FileSizeExtraLarge {
            get {
                return ResourceManager.GetString("FileSizeExtraLarge", resourceCulture);
            }
        }
        
        public static string FileSizeLarge {
            get {
                return ResourceManager.GetString("FileSizeLarge", resourceCulture);
            }
        }
        
        public static string FileSizeMedium {
            get {
                return ResourceManager.GetString("FileSizeMedium", resourceCulture);
            }
        }
        
        public static string FileSizeSmall {
            get {
                return ResourceManager.GetString("FileSizeSmall", resourceCulture);
            }
        }
        
        public static string InstanceFinderEnterpriseStratum {
            get {
                return ResourceManager.GetString("InstanceFinderEnterpriseStratum", resourceCulture);
            }
        }
        
        public static string InstanceFinderStandardStratum {
            get {
                return ResourceManager.GetString("InstanceFinderStandardStratum", resourceCulture);
            }
        }
        
        public static string MaxFileVersion {
            get {
                return ResourceManager.GetString("MaxFileVersion", resourceCulture);
            }
        }
        
        public static string MinimumLoginVersion {
            get {
                return ResourceManager.GetString("MinimumLoginVersion", resourceCulture);
            }
        }
        
        public static string MinQbVersionRequired {
            get {
                return ResourceManager.GetString("MinQbVersionRequired", resourceCulture);
            }
        }
        
        public static string MinUpgradableFileVersion {
            get {
                return ResourceManager.GetString("MinUpgradableFileVersion", resourceCulture);
            }
        }
        
        public static string QB2009Group {
            get {
                return ResourceManager.GetString("QB2009Group", resourceCulture);
            }
        }
        
        public static string QB2010Group {
            get {
                return ResourceManager.GetString("QB2010Group", resourceCulture);
            }
        }
        
        public static string QB2011Group {
            get {
                return ResourceManager.GetString("QB2011Group", resourceCulture);
            }
        }
        
        public static string QB2012Group {
            get {
                return ResourceManager.GetString("QB2012Group", resourceCulture);
            }
        }
        
        public static string QB2013Group {
            get {
                return ResourceManager.GetString("QB2013Group", resourceCulture);
            }
        }
        
        public static string QB2014Group {
            get {
                return ResourceManager.GetString("QB2014Group", resourceCulture);
            }
        }
        
        public static string QB2015Group {
            get {
                return ResourceManager.GetString("QB2015Group", resourceCulture);
            }
        }
        
        public static string QB2016Group {
            get {
                return ResourceManager.GetString("QB2016Group", resourceCulture);
            }
        }
        
        public static string QB2017Group {
            get {
                return ResourceManager.GetString("QB2017Group", resourceCulture);
            }
        }
        
        public static string QB2018Group {
            get {
                return ResourceManager.GetString("QB2018Group", resourceCulture);
            }
        }
        
        public static string QB2019Group {
            get {
                return ResourceManager.GetString("QB2019Group", resourceCulture);
            }
        }
        
        public static string QBPriorGroup {
            get {
                return ResourceManager.GetString("QBPriorGroup", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2011 {
            get {
                return ResourceManager.GetString("QBPriorGroup2011", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2012 {
            get {
                return ResourceManager.GetString("QBPriorGroup2012", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2013 {
            get {
                return ResourceManager.GetString("QBPriorGroup2013", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2014 {
            get {
                return ResourceManager.GetString("QBPriorGroup2014", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2015 {
            get {
                return ResourceManager.GetString("QBPriorGroup2015", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2016 {
            get {
                return ResourceManager.GetString("QBPriorGroup2016", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2017 {
            get {
                return ResourceManager.GetString("QBPriorGroup2017", resourceCulture);
            }
        }
        
        public static string QBPriorGroup2018 {
            get {
                return ResourceManager.GetString("QBPriorGroup2018", resourceCulture);
            }
        }
        
        public static string QbSettingsFileQfmSection {
            get {
                return ResourceManager.GetString("QbSettingsFileQfmSection", resourceCulture);
            }
        }
        
        public static string QbSettingsFileQuickStartSectionBel {
            get {
                return ResourceManager.GetString("QbSettingsFileQuickStartSectionBel", resourceCulture);
            }
        }
        
        public static string QbSettingsFileQuickStartSectionStandard {
            get {
                return ResourceManager.GetString("QbSettingsFileQuickStartSectionStandard", resourceCulture);
            }
        }
        
        public static string QbSettingsQfmAutoLoginKey {
            get {
                return ResourceManager.GetString("QbSettingsQfmAutoLoginKey", resourceCulture);
            }
        }
        
        public static string QbSettingsQfmBatchUpdateKey {
            get {
                return ResourceManager.GetString("QbSettingsQfmBatchUpdateKey", resourceCulture);
            }
        }
        
        public static string QbSettingsQuickStartKey {
            get {
                return ResourceManager.GetString("QbSettingsQuickStartKey", resourceCulture);
            }
        }
        
        public static string QBUnknownVersion {
            get {
                return ResourceManager.GetString("QBUnknownVersion", resourceCulture);
            }
        }
        
        public static string Qbw32Exe {
            get {
                return ResourceManager.GetString("Qbw32Exe", resourceCulture);
            }
        }
        
        public static string QuickBooksProcessName {
            get {
                return ResourceManager.GetString("QuickBooksProcessName", resourceCulture);
            }
        }
        
        public static string RegistrySkuEnterpriseAccountant {
            get {
                return ResourceManager.GetString("RegistrySkuEnterpriseAccountant", resourceCulture);
            }
        }
        
        public static string RegistrySkuPremierAccountant {
            get {
                return ResourceManager.GetString("RegistrySkuPremierAccountant", resourceCulture);
            }
        }
        
        public static string RegistrySkuPremierBookkeeper {
            get {
                return ResourceManager.GetString("RegistrySkuPremierBookkeeper", resourceCulture);
            }
        }
        
        public static string UpgradeCodeBadPassword {
            get {
                return ResourceManager.GetString("UpgradeCodeBadPassword", resourceCulture);
            }
        }
        
        public static string UpgradeCodeNonAdminNonEAUser {
            get {
                return ResourceManager.GetString("UpgradeCodeNonAdminNonEAUser", resourceCulture);
            }
        }
        
        public static string UpgradeCodeOpenSuccess {
            get {
                return ResourceManager.GetString("UpgradeCodeOpenSuccess", resourceCulture);
            }
        }
        
        public static string UpgradeCodeSyncFiles {
            get {
                return ResourceManager.GetString("UpgradeCodeSyncFiles", resourceCulture);
            }
        }
        
        public static string UpgradeCodeUpdateInProgress {
            get {
                return ResourceManager.GetString("UpgradeCodeUpdateInProgress", resourceCulture);
            }
        }
        
        public static string UpgradeCodeUpgradeSuccess {
            get {
                return ResourceManager.GetString("UpgradeCodeUpgradeSuccess", resourceCulture);
            }
        }
        
        public static string UpgradeFileCommand {
            get {
                return ResourceManager.GetString("UpgradeFileCommand", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextBadPassword {
            get {
                return ResourceManager.GetString("UpgradeStatusTextBadPassword", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextDiskSpace {
            get {
                return ResourceManager.GetString("UpgradeStatusTextDiskSpace", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextFailed {
            get {
                return ResourceManager.GetString("UpgradeStatusTextFailed", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextFileInUse {
            get {
                return ResourceManager.GetString("UpgradeStatusTextFileInUse", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextMissingFile {
            get {
                return ResourceManager.GetString("UpgradeStatusTextMissingFile", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextMissingQBUpgradeResultsLog {
            get {
                return ResourceManager.GetString("UpgradeStatusTextMissingQBUpgradeResultsLog", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextMissingStratumBel {
            get {
                return ResourceManager.GetString("UpgradeStatusTextMissingStratumBel", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextMissingStratumPremier {
            get {
                return ResourceManager.GetString("UpgradeStatusTextMissingStratumPremier", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextNetworkFilePathMissing {
            get {
                return ResourceManager.GetString("UpgradeStatusTextNetworkFilePathMissing", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextNonAdminUser {
            get {
                return ResourceManager.GetString("UpgradeStatusTextNonAdminUser", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextQBRunning {
            get {
                return ResourceManager.GetString("UpgradeStatusTextQBRunning", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextQuickStartProcess {
            get {
                return ResourceManager.GetString("UpgradeStatusTextQuickStartProcess", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextSuccess {
            get {
                return ResourceManager.GetString("UpgradeStatusTextSuccess", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextSyncFiles {
            get {
                return ResourceManager.GetString("UpgradeStatusTextSyncFiles", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextTimeOut {
            get {
                return ResourceManager.GetString("UpgradeStatusTextTimeOut", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextUnauthorized {
            get {
                return ResourceManager.GetString("UpgradeStatusTextUnauthorized", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextUnsupportedDrive {
            get {
                return ResourceManager.GetString("UpgradeStatusTextUnsupportedDrive", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextUpgradeInProgress {
            get {
                return ResourceManager.GetString("UpgradeStatusTextUpgradeInProgress", resourceCulture);
            }
        }
        
        public static string UpgradeStatusTextUpgradeLogCleanup {
            get {
                return ResourceManager.GetString("UpgradeStatusTextUpgradeLogCleanup", resourceCulture);
            }
        }
    }
}

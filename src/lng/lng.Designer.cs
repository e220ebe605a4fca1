namespace VocabularyGamer.lng {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Von der StronglyTypedResourceBuilder-Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VocabularyGamer.lng.lng", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die All words asked. If you want an unshuffled game set the mix-parameter to false. If you didn&apos;t ask any words yet you will unlock them now. Vocables that you don&apos;t know get asked more often. s. ähnelt.
        /// </summary>
        public static string AllWordsAsked {
            get {
                return ResourceManager.GetString("AllWordsAsked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Correct answer!. ähnelt.
        /// </summary>
        public static string CorrectAnswer {
            get {
                return ResourceManager.GetString("CorrectAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die {0} correct solutions. ähnelt.
        /// </summary>
        public static string CorrectAnswers {
            get {
                return ResourceManager.GetString("CorrectAnswers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die correct anyway. ähnelt.
        /// </summary>
        public static string CorrectAnyway {
            get {
                return ResourceManager.GetString("CorrectAnyway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Correct anyway?. ähnelt.
        /// </summary>
        public static string CorrectAnywayAnnoy {
            get {
                return ResourceManager.GetString("CorrectAnywayAnnoy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die This was the original vocable: . ähnelt.
        /// </summary>
        public static string CorrectOriginalVocabe {
            get {
                return ResourceManager.GetString("CorrectOriginalVocabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Delete language. ähnelt.
        /// </summary>
        public static string DeleteLng {
            get {
                return ResourceManager.GetString("DeleteLng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Delete Unit. ähnelt.
        /// </summary>
        public static string DeleteUnit {
            get {
                return ResourceManager.GetString("DeleteUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Edit sel.. ähnelt.
        /// </summary>
        public static string EditSel {
            get {
                return ResourceManager.GetString("EditSel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enter unit name first. ähnelt.
        /// </summary>
        public static string EnterUnitNameFirst {
            get {
                return ResourceManager.GetString("EnterUnitNameFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enter your Username. ähnelt.
        /// </summary>
        public static string EnterUsername {
            get {
                return ResourceManager.GetString("EnterUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Finished! They&apos;re all correct. You have won something. Was that what you&apos;re looking for?. ähnelt.
        /// </summary>
        public static string FinishedCorrect {
            get {
                return ResourceManager.GetString("FinishedCorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Item blocked.. ähnelt.
        /// </summary>
        public static string ItemBlocked {
            get {
                return ResourceManager.GetString("ItemBlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Latest interrogation: mm/dd/yyyy HH:mm. Money earned: {0} VP. ähnelt.
        /// </summary>
        public static string LatestInterrogation {
            get {
                return ResourceManager.GetString("LatestInterrogation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Money: ähnelt.
        /// </summary>
        public static string Money {
            get {
                return ResourceManager.GetString("Money", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A unit must contain more than two vocables. ähnelt.
        /// </summary>
        public static string MustContainMoreThan2Vocables {
            get {
                return ResourceManager.GetString("MustContainMoreThan2Vocables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No hint available. ähnelt.
        /// </summary>
        public static string NoHint {
            get {
                return ResourceManager.GetString("NoHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwords do not match. ähnelt.
        /// </summary>
        public static string NoPWMatch {
            get {
                return ResourceManager.GetString("NoPWMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not enough money.. ähnelt.
        /// </summary>
        public static string NotEnaughMoney {
            get {
                return ResourceManager.GetString("NotEnaughMoney", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not enough money to buy this house.. ähnelt.
        /// </summary>
        public static string NotEnaughMoneyHouse {
            get {
                return ResourceManager.GetString("NotEnaughMoneyHouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nothing to delete. ähnelt.
        /// </summary>
        public static string NothingToDelete {
            get {
                return ResourceManager.GetString("NothingToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No update available!. ähnelt.
        /// </summary>
        public static string NoUpdateAvailable {
            get {
                return ResourceManager.GetString("NoUpdateAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Really delete Language?. ähnelt.
        /// </summary>
        public static string ReallyDeleteLng {
            get {
                return ResourceManager.GetString("ReallyDeleteLng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Really delete Unit?. ähnelt.
        /// </summary>
        public static string ReallyDeleteUnit {
            get {
                return ResourceManager.GetString("ReallyDeleteUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select language first!. ähnelt.
        /// </summary>
        public static string SelLngFirst {
            get {
                return ResourceManager.GetString("SelLngFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select language Unit first!. ähnelt.
        /// </summary>
        public static string SelLngUnitFirst {
            get {
                return ResourceManager.GetString("SelLngUnitFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start asking. ähnelt.
        /// </summary>
        public static string StartAsking {
            get {
                return ResourceManager.GetString("StartAsking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stop asking. ähnelt.
        /// </summary>
        public static string StopAsking {
            get {
                return ResourceManager.GetString("StopAsking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Congratulations. Your VocableStation unit «{0}» is up to date. ähnelt.
        /// </summary>
        public static string UnitFinished {
            get {
                return ResourceManager.GetString("UnitFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die There is an update available that may not yet contain all translations. ähnelt.
        /// </summary>
        public static string UpdateAvailable {
            get {
                return ResourceManager.GetString("UpdateAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Select sel... ähnelt.
        /// </summary>
        public static string UpdateSel {
            get {
                return ResourceManager.GetString("UpdateSel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prease wait shortly... ähnelt.
        /// </summary>
        public static string UpdateWait {
            get {
                return ResourceManager.GetString("UpdateWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Really delete this username? ähnelt.
        /// </summary>
        public static string UserDelete {
            get {
                return ResourceManager.GetString("UserDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die {0} / {1} vocables. ähnelt.
        /// </summary>
        public static string VocableProgress {
            get {
                return ResourceManager.GetString("VocableProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vocables:. ähnelt.
        /// </summary>
        public static string Vocables {
            get {
                return ResourceManager.GetString("Vocables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vocables in language:. ähnelt.
        /// </summary>
        public static string VocablesInLng {
            get {
                return ResourceManager.GetString("VocablesInLng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vocables in unit:. ähnelt.
        /// </summary>
        public static string VocablesInUnit {
            get {
                return ResourceManager.GetString("VocablesInUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die All vocables:. ähnelt.
        /// </summary>
        public static string VocablesOverall {
            get {
                return ResourceManager.GetString("VocablesOverall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Got {0} VocablesPoints!. ähnelt.
        /// </summary>
        public static string VPGot {
            get {
                return ResourceManager.GetString("VPGot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enter word and translation. ähnelt.
        /// </summary>
        public static string WordAndTranslationMissing {
            get {
                return ResourceManager.GetString("WordAndTranslationMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wrong answer!. ähnelt.
        /// </summary>
        public static string WrongAnswer {
            get {
                return ResourceManager.GetString("WrongAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wrong old password. ähnelt.
        /// </summary>
        public static string WrongOldPW {
            get {
                return ResourceManager.GetString("WrongOldPW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wrong username or password. ähnelt.
        /// </summary>
        public static string WrongPW {
            get {
                return ResourceManager.GetString("WrongPW", resourceCulture);
            }
        }
    }
}

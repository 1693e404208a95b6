/*
 * Looks up localized text in a compiled resource set whose keys are an underscore followed by a
 * number, and pairs numeric ids with names for display. ml holds its own resource manager and
 * returns a caller's fallback text when a padded key has no entry. MultiLang exposes the keys
 * "_01" to "_51" as properties that read through a manager created on first use, with an optional
 * culture override. The two classes keep separate managers and share no state, so setting
 * MultiLang.Culture does not change what ml returns. ProcType is a plain id and name holder with a
 * combined label for display.
 */
namespace PellaRio {
    class ml {
        /// <summary>
        /// Set once by the static constructor and read by both lookup methods, so lookups never see
        /// it unset.
        /// </summary>
        private static global::System.Resources.ResourceManager ResMgr;
        /// <summary>
        /// Both start empty and are replaced only by ml_SetExecutableNames; nothing else in this
        /// class reads or changes them.
        /// </summary>
        private static string defaultName = "", currentName = "";

        
        /// <summary>
        /// Builds the manager once per process. The base name is the executing assembly's name plus
        /// ".MultiLang", so it matches MultiLang's "PellaRio.MultiLang" only while the assembly is
        /// named PellaRio.
        /// </summary>
        static ml() {
            ResMgr = new global::System.Resources.ResourceManager(global::System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".MultiLang", global::System.Reflection.Assembly.GetExecutingAssembly());
        }
        /// <summary>
        /// Overwrites both stored names on every call, keeping no earlier value, and passes null
        /// through unchecked.
        /// </summary>
        public static void ml_SetExecutableNames(string defName, string curName) {
            defaultName = defName;
            currentName = curName;
        }

        /// <summary>
        /// Pads a one-character id to two digits so it matches keys such as "_07": 7 gives "_07",
        /// 12 gives "_12", 123 gives "_123". The check is on string length, so -5 ("-5", two
        /// characters) is not padded and asks for "_-5". The lookup passes no culture, so the
        /// thread's current UI culture picks the translation. The fallback Text is returned only
        /// when the lookup yields nothing usable.
        /// </summary>
        public static string ml_string(int StringID, string Text) {
            string idText = StringID.ToString();
            // Id 0 also becomes "_00", because "0" is one character long.
            if (StringID.ToString().Length == 1) {
                idText = "0" + idText;
            }
            string s = ResMgr.GetString("_" + idText);
            // A missing key comes back as null and an entry stored as empty text comes back as "",
            // and both cases return the caller's Text.
            if (string.IsNullOrEmpty(s)) {
                return Text;
            } else {
                return s;
            }
        }

        /// <summary>
        /// Does no padding and has no fallback. Id 7 asks for "_7", not "_07", while ids of two or
        /// more digits give the same key as ml_string. A key that is not found returns null to the
        /// caller.
        /// </summary>
        public static string ml_resource(int StringID) {
            return ResMgr.GetString("_" + StringID.ToString());
        }
    }

    /// <summary>
    /// Strongly typed wrapper over the same resource names, one read-only property per key. Every
    /// member is static, so callers use the class itself rather than an instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MultiLang {

        /// <summary>
        /// Stays null until the first read of ResourceManager, then is reused for every later
        /// lookup in this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null unless Culture is set, and a null culture makes each lookup use the thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Has no body and all state is static, so any instance made inside the assembly carries
        /// nothing of its own.
        /// </summary>
        internal MultiLang() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        static internal global::System.Resources.ResourceManager ResourceManager {
            get {
                // Builds the manager only on first access, so nothing is loaded until a property
                // is read.
                if ((resourceMan == null)) {
                    // Uses a fixed base name and this type's assembly, so it does not depend on
                    // the assembly name the way ml's manager does.
                    resourceMan = new global::System.Resources.ResourceManager("PellaRio.MultiLang", typeof(MultiLang).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        static internal global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Applies to every property read made after it. Assigning null goes back to the
            // thread's UI culture.
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each property from here to _51 reads the key that matches its own name with the current
        /// override culture. It returns null when the key is missing for that culture and its
        /// fallbacks.
        /// </summary>
        static internal string _01 {
            get {
                return ResourceManager.GetString("_01", resourceCulture);
            }
        }

        static internal string _02 {
            get {
                return ResourceManager.GetString("_02", resourceCulture);
            }
        }

        static internal string _03 {
            get {
                return ResourceManager.GetString("_03", resourceCulture);
            }
        }

        static internal string _04 {
            get {
                return ResourceManager.GetString("_04", resourceCulture);
            }
        }

        static internal string _05 {
            get {
                return ResourceManager.GetString("_05", resourceCulture);
            }
        }

        static internal string _06 {
            get {
                return ResourceManager.GetString("_06", resourceCulture);
            }
        }

        static internal string _07 {
            get {
                return ResourceManager.GetString("_07", resourceCulture);
            }
        }

        static internal string _08 {
            get {
                return ResourceManager.GetString("_08", resourceCulture);
            }
        }

        static internal string _09 {
            get {
                return ResourceManager.GetString("_09", resourceCulture);
            }
        }

        /// <summary>
        /// From _10 on the key is already two digits, matching what ml_string builds for ids 10 to
        /// 51 without padding.
        /// </summary>
        static internal string _10 {
            get {
                return ResourceManager.GetString("_10", resourceCulture);
            }
        }

        static internal string _11 {
            get {
                return ResourceManager.GetString("_11", resourceCulture);
            }
        }

        static internal string _12 {
            get {
                return ResourceManager.GetString("_12", resourceCulture);
            }
        }

        static internal string _13 {
            get {
                return ResourceManager.GetString("_13", resourceCulture);
            }
        }

        static internal string _14 {
            get {
                return ResourceManager.GetString("_14", resourceCulture);
            }
        }

        static internal string _15 {
            get {
                return ResourceManager.GetString("_15", resourceCulture);
            }
        }

        static internal string _16 {
            get {
                return ResourceManager.GetString("_16", resourceCulture);
            }
        }

        static internal string _17 {
            get {
                return ResourceManager.GetString("_17", resourceCulture);
            }
        }

        static internal string _18 {
            get {
                return ResourceManager.GetString("_18", resourceCulture);
            }
        }

        static internal string _19 {
            get {
                return ResourceManager.GetString("_19", resourceCulture);
            }
        }

        static internal string _20 {
            get {
                return ResourceManager.GetString("_20", resourceCulture);
            }
        }

        static internal string _21 {
            get {
                return ResourceManager.GetString("_21", resourceCulture);
            }
        }

        static internal string _22 {
            get {
                return ResourceManager.GetString("_22", resourceCulture);
            }
        }

        static internal string _23 {
            get {
                return ResourceManager.GetString("_23", resourceCulture);
            }
        }

        static internal string _24 {
            get {
                return ResourceManager.GetString("_24", resourceCulture);
            }
        }

        static internal string _25 {
            get {
                return ResourceManager.GetString("_25", resourceCulture);
            }
        }

        static internal string _26 {
            get {
                return ResourceManager.GetString("_26", resourceCulture);
            }
        }

        static internal string _27 {
            get {
                return ResourceManager.GetString("_27", resourceCulture);
            }
        }

        static internal string _28 {
            get {
                return ResourceManager.GetString("_28", resourceCulture);
            }
        }

        static internal string _29 {
            get {
                return ResourceManager.GetString("_29", resourceCulture);
            }
        }

        static internal string _30 {
            get {
                return ResourceManager.GetString("_30", resourceCulture);
            }
        }

        static internal string _31 {
            get {
                return ResourceManager.GetString("_31", resourceCulture);
            }
        }

        static internal string _32 {
            get {
                return ResourceManager.GetString("_32", resourceCulture);
            }
        }

        static internal string _33 {
            get {
                return ResourceManager.GetString("_33", resourceCulture);
            }
        }

        static internal string _34 {
            get {
                return ResourceManager.GetString("_34", resourceCulture);
            }
        }

        static internal string _35 {
            get {
                return ResourceManager.GetString("_35", resourceCulture);
            }
        }

        static internal string _36 {
            get {
                return ResourceManager.GetString("_36", resourceCulture);
            }
        }

        static internal string _37 {
            get {
                return ResourceManager.GetString("_37", resourceCulture);
            }
        }

        static internal string _38 {
            get {
                return ResourceManager.GetString("_38", resourceCulture);
            }
        }

        static internal string _39 {
            get {
                return ResourceManager.GetString("_39", resourceCulture);
            }
        }

        static internal string _40 {
            get {
                return ResourceManager.GetString("_40", resourceCulture);
            }
        }

        static internal string _41 {
            get {
                return ResourceManager.GetString("_41", resourceCulture);
            }
        }

        static internal string _42 {
            get {
                return ResourceManager.GetString("_42", resourceCulture);
            }
        }

        static internal string _43 {
            get {
                return ResourceManager.GetString("_43", resourceCulture);
            }
        }

        static internal string _44 {
            get {
                return ResourceManager.GetString("_44", resourceCulture);
            }
        }

        static internal string _45 {
            get {
                return ResourceManager.GetString("_45", resourceCulture);
            }
        }

        static internal string _46 {
            get {
                return ResourceManager.GetString("_46", resourceCulture);
            }
        }

        static internal string _47 {
            get {
                return ResourceManager.GetString("_47", resourceCulture);
            }
        }

        static internal string _48 {
            get {
                return ResourceManager.GetString("_48", resourceCulture);
            }
        }

        static internal string _49 {
            get {
                return ResourceManager.GetString("_49", resourceCulture);
            }
        }

        static internal string _50 {
            get {
                return ResourceManager.GetString("_50", resourceCulture);
            }
        }

        /// <summary>
        /// Last exposed key. ml_string can still ask for higher ids, and those only reach the
        /// resource set through ml.
        /// </summary>
        static internal string _51 {
            get {
                return ResourceManager.GetString("_51", resourceCulture);
            }
        }
    }

    /// <summary>
    /// Holds a numeric id and a name, both settable with no checks, and builds one label string
    /// from them.
    /// </summary>
    public class ProcType {
        public int Id { set; get; }

        public string Name { set; get; }

        /// <summary>
        /// Rebuilt on every read from the current values. Id 3 with Name "Run" gives "(3) Run". A
        /// null Name adds nothing to the concatenation, so that case gives "(3) ".
        /// </summary>
        public string Display_Value { get { return "(" + Id.ToString() + ") " + Name; } }
    }
}

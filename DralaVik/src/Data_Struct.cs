/*
 * Holds 29 public static string arrays in one class, with no logic of its own. No field has an
 * initializer, so each one is null until code assigns it, and reading elements before then throws.
 */
namespace DralaVik
{
    /// <summary>
    /// The class is not static, but it has no instance members, so all of its state lives in the
    /// shared fields.
    /// </summary>
    public class Data_Struct
    {
        public static string[] Tab_C_B315;
        public static string[] Tab_C_B322;
        public static string[] Tab_C_B325;
        public static string[] Tab_C_B327;
        public static string[] Tab_C_Set;
        public static string[] Tab_C_B5221;
        public static string[] Tab_C_B5222;
        public static string[] Tab_C_B534;
        public static string[] Tab_C_Bh020;
        public static string[] Tab_C_Steel;
        public static string[] Tab_D_Steel;
        public static string[] Tab_D_Steel_DB;
        public static string[] Tab_C_XcJg;
        public static string[] Tab_C_XcMs;
        public static string[] Tab_C_B535;
        public static string[] Tab_C_B6242;
        public static string[] Tab_C_BB535;
        public static string[] Tab_C_BK012;
        public static string[] Tab_C_BK03;
        public static string[] Tab_OptiPrice;
        public static string[] Tab_D_SetPath2023;
        public static string[] Tab_D_Control;
        public static string[] Tab_D_400pile;
        public static string[] Tab_D_Color;
        public static string[] Tab_D_SetCad;
        public static string[] Tab_D_PaTi;
        public static string[] Tab_D_jgarea;
        public static string[] Tab_D_Steel_Symbol;
        /// <summary>
        /// Assigning a new array replaces it for every reader. Changing one element alters the
        /// single array that all readers share.
        /// </summary>
        public static string[] Tab_D_Bolt2024;
    }
}

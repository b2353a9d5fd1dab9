/*
 * Keeps program-wide string values in static fields, each exposed by a static property that reads
 * and writes that same field, so all code shares one copy.
 */
using System.Windows.Forms;

namespace Rubik_s_TimeR
{
    //The value of these variables are modified and retrieved trhought their getter and setter
    class Class_Var
    {
        /// <summary>
        /// Fields start null until assigned, and being public they can be read or written directly,
        /// with the same effect as going through the property.
        /// </summary>
        public static string UserSelect_var;
        public static string VerifDataModify_var;
        public static string VerifUserLoad_var;
        public static string TimeRecord_var;
        public static string SaveRecord_var;

        public static string GeneratorIsload_var;

        /// <summary>
        /// No validation is done, so null or empty strings are stored as given.
        /// </summary>
        public static string UserSelect { get => UserSelect_var; set => UserSelect_var = value; }
        public static string VerifDataModify { get => VerifDataModify_var; set => VerifDataModify_var = value; }
        public static string VerifUserLoad { get => VerifUserLoad_var; set => VerifUserLoad_var = value; }
        public static string TimeRecord { get => TimeRecord_var; set => TimeRecord_var = value; }
        public static string SaveRecord { get => SaveRecord_var; set => SaveRecord_var = value; }
        public static string GeneratorIsload { get => GeneratorIsload_var; set => GeneratorIsload_var = value; }
    }

}

/*
 * Holds two strings in static fields, each exposed through a property that reads and writes that
 * field directly, so any code in the process shares the same values without needing an instance.
 */
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics.Eventing.Reader;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Security.Principal;

namespace Rubik_s_TimeR
{
    internal class Class_Var
    {
        /// <summary>
        /// All fields and properties are static, so instances hold no state.
        /// </summary>
        public Class_Var() { }
        /// <summary>
        /// Public, so writes can skip the property; either path changes the same value, which is
        /// null until first set.
        /// </summary>
        public static string UserSelect_var;
        public static string UserSelect
        {
            set
            {
                UserSelect_var = value;
            }
            get
            {
                return UserSelect_var;
            }
        }

        public static string VerifDataModify_var;
        public static string VerifDataModify
        {
            set
            {
                VerifDataModify_var = value;
            }
            get
            {
                return VerifDataModify_var;
            }
        }

    }
}

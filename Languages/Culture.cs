/*
 * Holds one process-wide culture string that any code can read or replace.
 */
namespace NordaTo.Quadaren.MasterSwitch.Languages
{
    public static class Culture
    {
        /// <summary>
        /// Null until a value is first assigned.
        /// </summary>
        private static string _modifiedCulture;
        public static string ModifiedCulture { get => _modifiedCulture; set => _modifiedCulture = value; }
    }
}

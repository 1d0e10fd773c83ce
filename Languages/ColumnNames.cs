/*
 * Exposes a fixed set of column identifiers as read-only properties, and each property returns a
 * string equal to its own name.
 */
namespace HomeControl.Languages
{
    public class ColumnNames
    {
        #region Column names definition
        /// <summary>
        /// Get-only auto-properties with initializers, so every instance returns the same strings
        /// and callers cannot reassign them.
        /// </summary>
        public string ModuleImage { get; } = "ModuleImage";
        public string ModuleType { get; } = "ModuleType";
        public string ModuleIndex { get; } = "ModuleIndex";
        public string ModuleName { get; } = "ModuleName";
        public string OperatingMode { get; } = "OperatingMode";
        public string Output { get; } = "Output";
        public string OutputValue { get; } = "OutputValue";
        public string ExpectedValue { get; } = "ExpectedValue";
        public string CurrentValue { get; } = "CurrentValue";
        public string Communication { get; } = "Communication";
        #endregion
    }
}

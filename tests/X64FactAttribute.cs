namespace KendoGridCRUD.Tests
{
    using System.Runtime.InteropServices;
    using Xunit;

    /// <summary>
    /// A test that opens a database: the SQLite native library exists for x64 only.
    /// </summary>
    public sealed class X64FactAttribute : FactAttribute
    {
        public X64FactAttribute()
        {
            // On other architectures the test is reported as skipped instead of failing to load
            // the native library.
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                Skip = "the SQLite native library of System.Data.SQLite.Core exists for x64 only";
            }
        }
    }
}

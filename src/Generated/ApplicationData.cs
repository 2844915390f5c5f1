/* GENERATED FILE - LIGHTSWITCH DEVELOPERS SHOULD NOT CHECK OUT OR MODIFY THIS FILE AS CHANGES WILL BE LOST */

using System.CodeDom.Compiler;
using System.Data.Objects;
using System.Diagnostics;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The EF object context of the intrinsic database, made by ApplicationDataServiceImplementation.CreateObjectContext.
    /// </summary>
    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public partial class ApplicationData : ObjectContext
    {
        /// <summary>
        /// Initializes a new ApplicationData object with the given entity connection string.
        /// </summary>
        public ApplicationData(string connectionString)
            : base(connectionString, "ApplicationData")
        {
        }
    }
}

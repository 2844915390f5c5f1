/*
 * Defines the Person entity for the LightSwitch framework, where the public properties keep no
 * data of their own and instead pass each read and write to the static EntityDetails helper, keyed
 * by a static Entry from PropertySetProperties. The nested DetailsClass holds the per-instance
 * storage fields. Each entry reaches its field through a stub that hands the field by reference to
 * a framework callback. PropertySet exposes the same properties as typed storage-property objects,
 * and IImplementation lists the members the underlying implementation entity must offer, with set
 * accessors only where the matching entry supplies a setter lambda.
 */
namespace LightSwitchApplication
{
    #region Entities

    /// <summary>
    /// Sealed entity whose base, EntityObject&lt;Person, Person.DetailsClass&gt;, ties each
    /// instance to a DetailsClass. Every property below reads or writes through that details type
    /// rather than through fields declared on Person.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class Person : global::Microsoft.LightSwitch.Framework.Base.EntityObject<Person, Person.DetailsClass>
    {
        #region Constructors

        /// <summary>
        /// Builds an entity with no entity set by passing null to the other constructor, so both
        /// construction paths run the same Initialize step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public Person() : 
                this(null)
        {
        }

        /// <summary>
        /// C# runs base(entitySet) before this body, so the Initialize call below always sees a
        /// base object already given whatever set was passed, null included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public Person(global::Microsoft.LightSwitch.Framework.EntitySet<Person> entitySet) : 
                base(entitySet)
        {
            // Sets up the details for this instance through the static EntityDetails helper. It is
            // the last step of construction. Statements added to this body that touch properties
            // belong after it, because every property accessor routes through EntityDetails for
            // this instance.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.Initialize(this);
        }

        #endregion
        #region Accessors

        /// <summary>
        /// Reads Application.Current on every access rather than caching it, so it reflects
        /// whatever that static property returns at the time. It keeps no per-entity state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        private global::Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // Walks from this entity's details to its entity set, then to that set's data
                // service and then to that service's data workspace, and casts the result. The
                // cast is explicit, so a workspace of any other type raises InvalidCastException
                // instead of yielding null.
                return (global::LightSwitchApplication.DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }

        #endregion
        /// <summary>
        /// Has no backing field here: the getter and setter call EntityDetails GetValue&lt;int&gt;
        /// and SetValue&lt;int&gt; with this entity and the static Id entry. If the type ever
        /// changes, five places must change together: the int type argument here, the Id entry, the
        /// _Id storage field, the PropertySet accessor and the IImplementation member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public int Id
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<int>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Id);
            }

            set
            {
                // Writes go through the same Id entry the getter uses. That entry carries a setter
                // lambda assigning d.ImplementationEntity.Id, which is why IImplementation
                // declares a set accessor for Id.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<int>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Id, value);
            }
        }

        /// <summary>
        /// Same get and set pattern as Id, but typed string. Null is a possible value at the type
        /// level, and nothing here rejects it, because the FirstName entry's validation callback
        /// adds no results.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public string FirstName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.FirstName);
            }

            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.FirstName, value);
            }
        }

        /// <summary>
        /// Mirrors FirstName. The two entries differ only in their name text, their stub and the
        /// ImplementationEntity member their lambdas use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public string LastName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.LastName);
            }

            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.LastName, value);
            }
        }

        /// <summary>
        /// A non-nullable DateTime, unlike the nullable DateTimeOffset audit values, so it never
        /// reads as null. Its entry's setter lambda passes the value through ClearDateTimeKind.
        /// That makes Birthdate the only property whose setter lambda alters a value on its way in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public global::System.DateTime Birthdate
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<System.DateTime>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Birthdate);
            }

            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<System.DateTime>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Birthdate, value);
            }
        }

        /// <summary>
        /// Exposes only a getter. There is no SetValue call, the CreatedBy entry passes null where
        /// writable entries pass a setter lambda, and IImplementation declares only get, so code
        /// cannot assign CreatedBy through this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public string CreatedBy
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.CreatedBy);
            }
        }

        /// <summary>
        /// Not stored. On every read it fetches the person-info factory from Application.Current
        /// and resolves the current CreatedBy string, so the result follows later changes to
        /// CreatedBy and costs one lookup and one resolve per access. It lacks DebuggerNonUserCode,
        /// so with Just My Code enabled the debugger does not skip it as it does the other
        /// accessors.
        /// </summary>
        public global::Microsoft.LightSwitch.Framework.Server.PersonInfo CreatedByInfo
        {
            get
            {
                // Uses the same Application.Current expression as the private Application property
                // above, just written inline.
                global::Microsoft.LightSwitch.Server.IPersonInfoFactory factory = global::LightSwitchApplication.Application.Current.GetPersonInfoFactory();
                // Passes CreatedBy exactly as read, null included; this getter adds no check of
                // its own before ResolvePerson.
                return factory.ResolvePerson(this.CreatedBy);
            }
        }

        /// <summary>
        /// Nullable DateTimeOffset with a getter only, so callers should test HasValue before using
        /// the value. Like CreatedBy, its entry has a null setter and IImplementation gives it no
        /// set accessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public global::System.Nullable<System.DateTimeOffset> Created
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<System.Nullable<System.DateTimeOffset>>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Created);
            }
        }

        /// <summary>
        /// Read-only string following the same getter-only pattern as CreatedBy, through its own
        /// entry; ModifiedByInfo below resolves it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public string ModifiedBy
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.ModifiedBy);
            }
        }

        /// <summary>
        /// Resolves ModifiedBy afresh on each read, the same way CreatedByInfo resolves CreatedBy.
        /// The two differ only in which string they pass.
        /// </summary>
        public global::Microsoft.LightSwitch.Framework.Server.PersonInfo ModifiedByInfo
        {
            get
            {
                global::Microsoft.LightSwitch.Server.IPersonInfoFactory factory = global::LightSwitchApplication.Application.Current.GetPersonInfoFactory();
                return factory.ResolvePerson(this.ModifiedBy);
            }
        }

        /// <summary>
        /// Read-only nullable DateTimeOffset paired with ModifiedBy, following the same rules as
        /// Created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public global::System.Nullable<System.DateTimeOffset> Modified
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<System.Nullable<System.DateTimeOffset>>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Modified);
            }
        }

        /// <summary>
        /// Byte array with both accessors, marked EditorBrowsable Advanced so editors may hide it
        /// from default completion lists. Unlike the audit values, its entry has a setter lambda
        /// and IImplementation gives it a set accessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public byte[] RowVersion
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.GetValue<global::System.Byte[]>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.RowVersion);
            }

            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.SetValue<global::System.Byte[]>(this, global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }

        /// <summary>
        /// Details type bound to Person through the type arguments of EntityDetails. It names
        /// IImplementation as the implementation contract, PropertySet as the property collection,
        /// and the framework command and method sets. It holds one storage field per Person
        /// property and is hidden from editors by EditorBrowsable Never.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::LightSwitchApplication.Person.DetailsClass.IImplementation, global::LightSwitchApplication.Person.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>>
        {
            #region Definition

            /// <summary>
            /// Static Entry built once during DetailsClass's type initialization. It carries three
            /// lambdas: a factory that builds a Person bound to the given entity set through the
            /// public constructor, an action with an empty body, and a predicate. Static field
            /// initializers run before the static constructor body, so this entry exists before
            /// PropertySetProperties is touched below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.Entry __PersonEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>.Entry((global::Microsoft.LightSwitch.Framework.EntitySet<Person> es) =>
                new global::LightSwitchApplication.Person(es), (global::LightSwitchApplication.Person e) =>
                {
                }, (global::LightSwitchApplication.Person e) =>
                {
                    // The predicate tests nothing and yields false for every Person passed in.
                    bool result = false;
                    return result;
                });

            /// <summary>
            /// Per-instance storage slot for Id. _Id_Stub passes it by reference to a framework
            /// callback, so the Data value lives in this DetailsClass instance rather than in
            /// Person.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Data _Id;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data _FirstName;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data _LastName;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.DateTime>.Data _Birthdate;

            /// <summary>
            /// The CreatedBy, Created, ModifiedBy and Modified slots are declared exactly like the
            /// writable ones. Read-only status comes from their entries and from IImplementation,
            /// not from the storage type.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data _CreatedBy;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Data _Created;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data _ModifiedBy;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Data _Modified;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, byte[]>.Data _RowVersion;

            #endregion
            #region Constructor

            /// <summary>
            /// An explicit static constructor makes DetailsClass's type initializer run exactly at
            /// its first use, not at a time the runtime chooses.
            /// </summary>
            static DetailsClass()
            {
                // Reading a static field of PropertySetProperties forces its type initializer to
                // run if it has not already, so every property Entry there is built as part of
                // DetailsClass initialization. The local itself is never used. Without this read,
                // the entries would be created only when some other code first touched
                // PropertySetProperties.
                global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Entry idEntry = PropertySetProperties.Id;
            }

            /// <summary>
            /// Does nothing itself. The storage fields start at the default value of their Data
            /// types.
            /// </summary>
            public DetailsClass()
            {
            }

            #endregion
            #region Command and Method Accessors

            /// <summary>
            /// Re-declares the base Commands with new so callers see the Person-specific
            /// EntityCommandSet type. It returns base.Commands unchanged and adds no commands.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            /// Same new re-declaration for Methods. It returns base.Methods as is.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            #endregion
            #region Property Accessor

            /// <summary>
            /// Returns base.Properties under the nested PropertySet type, giving callers the typed
            /// accessors below.
            /// </summary>
            public new global::LightSwitchApplication.Person.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            // EntityDetails Class Property Set 
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass>
            {
                /// <summary>
                /// Adds no state of its own. Each accessor below looks up its item through the base
                /// GetItem.
                /// </summary>
                public PropertySet() { }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int> Id
                {
                    get
                    {
                        // Looks up the item registered for the Id entry and converts it with as,
                        // so a type mismatch yields null rather than an exception. For example, if
                        // the Id entry's value type were changed to long while this accessor kept
                        // int, reading Id here would return null.
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string> FirstName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.FirstName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string> LastName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.LastName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.DateTime> Birthdate
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Birthdate) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.DateTime>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string> CreatedBy
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.CreatedBy) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>> Created
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Created) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string> ModifiedBy
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.ModifiedBy) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>> Modified
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.Modified) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>;
                    }
                }

                /// <summary>
                /// Follows the same GetItem and as pattern. The byte[] type argument here must
                /// match the one on the RowVersion entry for the result to be non-null.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Person.DetailsClass.PropertySetProperties.RowVersion) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, byte[]>;
                    }
                }
            }

            // EntityDetails Class Property Set Property Definitions and Stubs 
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            internal class PropertySetProperties
            {
                #region Id
                /// <summary>
                /// Static description of Id, built from its name text, a DetailsStub wrapping
                /// _Id_Stub, a predicate that always returns false, a callback receiving an
                /// EntityValidationResultsBuilder that adds no results, a getter lambda reading
                /// ImplementationEntity.Id, a setter lambda writing it, and a final callback with
                /// an empty body. Person.Id and PropertySet.Id both key on this one object.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Entry Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Entry("Id", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Data>(_Id_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.Id, (DetailsClass d, int v) =>
                    {
                        // Forwards the value unchanged to the implementation entity. This needs
                        // the set accessor that IImplementation declares for Id.
                        d.ImplementationEntity.Id = v;
                    }, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                /// <summary>
                /// Bridges the static entry to one DetailsClass instance. Given a callback, the
                /// details object and an extra object argument, it invokes the callback with a
                /// reference to that instance's _Id field and passes sf through untouched.
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, int>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    // Passing by ref lets the callback assign directly into d._Id rather than into
                    // a local copy of the field.
                    c(d, ref d._Id, sf);
                }
                #endregion
                #region FirstName
                /// <summary>
                /// Same shape as the Id entry, with string as the value type. Its validation
                /// callback adds no results, so any string or null passes the checks defined here.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry FirstName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry("FirstName", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data>(_FirstName_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.FirstName, (DetailsClass d, string v) =>
                    {
                        d.ImplementationEntity.FirstName = v;
                    }, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _FirstName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    // Each stub must pass its own field. Pointing _FirstName_Stub at d._LastName
                    // would make two entries share one storage slot.
                    c(d, ref d._FirstName, sf);
                }
                #endregion
                #region LastName
                /// <summary>
                /// Writable string entry matching FirstName in every argument except its name, stub
                /// and the member its lambdas use.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry LastName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry("LastName", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data>(_LastName_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.LastName, (DetailsClass d, string v) =>
                    {
                        d.ImplementationEntity.LastName = v;
                    }, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _LastName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    c(d, ref d._LastName, sf);
                }
                #endregion
                #region Birthdate
                /// <summary>
                /// Same shape as the other writable entries, except that its setter lambda changes
                /// the value before assigning it.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.DateTime>.Entry Birthdate = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.DateTime>.Entry("Birthdate", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.DateTime>.Data>(_Birthdate_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.Birthdate, (DetailsClass d, global::System.DateTime v) =>
                    {
                        // ClearDateTimeKind is applied to every value on this path before it
                        // reaches ImplementationEntity.Birthdate. The getter lambda returns the
                        // stored value as is, with no reverse step.
                        d.ImplementationEntity.Birthdate = ClearDateTimeKind(v);
                    }, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _Birthdate_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.DateTime>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Birthdate, sf);
                }
                #endregion
                #region CreatedBy
                /// <summary>
                /// Passes null in the setter position, where writable entries give a lambda. This
                /// matches IImplementation, where CreatedBy has only get. A setter lambda here
                /// would assign ImplementationEntity.CreatedBy, so adding one would also require
                /// adding set there.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry CreatedBy = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry("CreatedBy", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data>(_CreatedBy_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.CreatedBy, null, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _CreatedBy_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    c(d, ref d._CreatedBy, sf);
                }
                #endregion
                #region Created
                /// <summary>
                /// Read-only like CreatedBy: it has a null setter and a getter lambda that reads
                /// the nullable DateTimeOffset from ImplementationEntity.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Entry Created = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Entry("Created", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Data>(_Created_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.Created, null, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _Created_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Created, sf);
                }
                #endregion
                #region ModifiedBy
                /// <summary>
                /// Read-only string entry built the same way as CreatedBy, with its own stub and
                /// getter.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry ModifiedBy = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Entry("ModifiedBy", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data>(_ModifiedBy_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.ModifiedBy, null, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _ModifiedBy_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, string>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    c(d, ref d._ModifiedBy, sf);
                }
                #endregion
                #region Modified
                /// <summary>
                /// Read-only nullable DateTimeOffset entry built the same way as Created.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Entry Modified = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Entry("Modified", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Data>(_Modified_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.Modified, null, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _Modified_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Nullable<System.DateTimeOffset>>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Modified, sf);
                }
                #endregion
                #region RowVersion
                /// <summary>
                /// Writable entry. Its DetailsStub spells the storage type System.Byte[] while the
                /// Entry uses byte[]. Both name the same type, so the stub delegate still matches
                /// _RowVersion_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, byte[]>.Entry RowVersion = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, byte[]>.Entry("RowVersion", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, global::System.Byte[]>.Data>(_RowVersion_Stub), (global::LightSwitchApplication.Person e) =>
                {
                    bool result = false;
                    return result;
                }, (global::LightSwitchApplication.Person e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) =>
                {
                }, (DetailsClass d) =>
                    d.ImplementationEntity.RowVersion, (DetailsClass d, byte[] v) =>
                    {
                        d.ImplementationEntity.RowVersion = v;
                    }, (global::LightSwitchApplication.Person e) =>
                    {
                        
                    });

                private static void _RowVersion_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Person.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Person, global::LightSwitchApplication.Person.DetailsClass, byte[]>.Data> c, global::LightSwitchApplication.Person.DetailsClass d, object sf)
                {
                    // Last of the nine stubs, one for each Person property, each passing only its
                    // own field by reference.
                    c(d, ref d._RowVersion, sf);
                }
                #endregion
            }

            #endregion
            #region IImplementation Interface

            /// <summary>
            /// Contract the underlying implementation entity must satisfy, extending
            /// IEntityImplementation. Its members mirror the Person properties. Set accessors
            /// appear exactly on the five members whose entries supply setter lambdas, and the
            /// other four are get-only, matching their null setters.
            /// </summary>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                #region Accessors
                /// <summary>
                /// Declared as System.Int32, the same type as int in Person.Id and the Id entry.
                /// </summary>
                global::System.Int32 Id
                {
                    get;
                    set;
                }

                global::System.String FirstName
                {
                    get;
                    set;
                }

                global::System.String LastName
                {
                    get;
                    set;
                }

                global::System.DateTime Birthdate
                {
                    get;
                    set;
                }

                /// <summary>
                /// Get only, so nothing reached through this interface can assign CreatedBy. The
                /// same holds for Created, ModifiedBy and Modified below.
                /// </summary>
                global::System.String CreatedBy
                {
                    get;
                }

                global::System.Nullable<System.DateTimeOffset> Created
                {
                    get;
                }

                global::System.String ModifiedBy
                {
                    get;
                }

                global::System.Nullable<System.DateTimeOffset> Modified
                {
                    get;
                }

                /// <summary>
                /// Read-write, matching the setter lambda in its entry. System.Byte[] is the same
                /// type as the byte[] used elsewhere.
                /// </summary>
                global::System.Byte[] RowVersion
                {
                    get;
                    set;
                }

                #endregion
            }

            #endregion
        }
    }
    #endregion
}

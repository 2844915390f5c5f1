/* GENERATED FILE - LIGHTSWITCH DEVELOPERS SHOULD NOT CHECK OUT OR MODIFY THIS FILE AS CHANGES WILL BE LOST */

using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.ServerGenerated.Implementation;
using Microsoft.LightSwitch.Internal;
using System.ComponentModel;
using System.ComponentModel.Composition;

namespace LightSwitchApplication.Implementation
{
    [EdmEntityType(NamespaceName="LightSwitchApplication", Name="Person")]
    [DataContract(IsReference=true)]
    [Serializable()]
    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public class Person : EntityObject, global::LightSwitchApplication.Person.DetailsClass.IImplementation, IEntityImplementation, ICreatedModifiedPropertiesImplementation
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Person object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="birthdate">Initial value of the Birthdate property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        public static Person CreatePerson(int id, string firstName, string lastName, System.DateTime birthdate, global::System.Byte[] rowVersion)
        {
            Person personItem = new Person();
            personItem.Id = id;
            personItem.FirstName = firstName;
            personItem.LastName = lastName;
            personItem.Birthdate = birthdate;
            personItem.RowVersion = rowVersion;
            return personItem;
        }
    
        #endregion
        #region Primitive Properties
        private int _Id;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _FirstName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                _FirstName = value;
                this.ReportPropertyChanged("FirstName");
            }
        }
        private string _LastName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                this.ReportPropertyChanging("LastName");
                _LastName = value;
                this.ReportPropertyChanged("LastName");
            }
        }
        private System.DateTime _Birthdate;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime Birthdate
        {
            get
            {
                return _Birthdate;
            }
            set
            {
                this.ReportPropertyChanging("Birthdate");
                _Birthdate = value;
                this.ReportPropertyChanged("Birthdate");
            }
        }
        private string _CreatedBy;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                _CreatedBy = value;
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private System.Nullable<global::System.DateTimeOffset> _Created;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTimeOffset> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                this.ReportPropertyChanging("Created");
                _Created = value;
                this.ReportPropertyChanged("Created");
            }
        }
        private string _ModifiedBy;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = value;
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private System.Nullable<global::System.DateTimeOffset> _Modified;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTimeOffset> Modified
        {
            get
            {
                return _Modified;
            }
            set
            {
                this.ReportPropertyChanging("Modified");
                _Modified = value;
                this.ReportPropertyChanged("Modified");
            }
        }
        private byte[] _RowVersion;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        
        #endregion

        #region IEntityImplementation
        
        IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return __host;
            }
        }
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(IEntityImplementationHost host)
        {
            __host = host;
        }
        
        private IEntityImplementationHost __host;
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
            if (__host != null)
            {
                __host.RaisePropertyChanged(propertyName);
            }
        }

        #endregion
    }

}

namespace LightSwitchApplication
{

    #region DataWorkspace

    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class DataWorkspace : global::Microsoft.LightSwitch.Framework.Base.DataWorkspace<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass>
    {
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [DebuggerNonUserCode()]
        public DataWorkspace()
            : base()
        {
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public global::LightSwitchApplication.ApplicationData ApplicationData
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass>.GetValue<global::LightSwitchApplication.ApplicationData>(this, global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData);
            }
        }
        
        /// <summary>
        /// This class supplies property/method information at runtime, and is not normally interacted with by end-user code.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySet>
        {
            /// <summary>
            /// This class is an internal implementation detail, and is not normally interacted with by an end-user.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            internal class PropertySetProperties
            {
                private static void _ApplicationData_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DataWorkspace.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Data> c, global::LightSwitchApplication.DataWorkspace.DetailsClass d, object sf) { c(d, ref d._ApplicationData, sf); }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Entry ApplicationData = new global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Entry("ApplicationData", PropertySetProperties._ApplicationData_Stub);
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Data _ApplicationData;
            
            /// <summary>
            /// This class contains entry metadata and is not normally interacted with by an end-user.
            /// </summary>
            static DetailsClass()
            {
                var __entry1 = PropertySetProperties.ApplicationData;
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public DetailsClass()
                : base()
            {
            }
            
            /// <summary>
            /// This property contains metadata about the properties of this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public new PropertySet Properties
            {
                get
                {
                    return (PropertySet)(base.Properties);
                }
            }
            
            /// <summary>
            /// This class exposes the set of properties and their metadata for this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspacePropertySet<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass>
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public PropertySet()
                    : base()
                {
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData> ApplicationData
                {
                    get
                    {
                        return base.GetItem(global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData) as global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>;
                    }
                }
            }
        }
        
    }

    #endregion
    #region ApplicationData

    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>
    {
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ApplicationData()
            : base()
        {
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Person> People
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>.GetValue<global::LightSwitchApplication.Person>(this, global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.People);
            }
        }
        
        public global::LightSwitchApplication.Person People_Single(int? Id)
        {
            return base.Details.Methods.People_Single.CreateInvocation(new object[] { Id }).Execute();
        }
        
        public global::LightSwitchApplication.Person People_SingleOrDefault(int? Id)
        {
            return base.Details.Methods.People_SingleOrDefault.CreateInvocation(new object[] { Id }).Execute();
        }
        
        /// <summary>
        /// This class supplies property/method information at runtime, and is not normally interacted with by end-user code.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySet, global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSet>
        {
            /// <summary>
            /// This class is an internal implementation detail, and is not normally interacted with by an end-user.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            internal class MethodSetProperties
            {
                private static void _People_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf) { c(d, ref d._People_Single, sf); }
                private static void _People_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf) { c(d, ref d._People_SingleOrDefault, sf); }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Entry People_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Entry("People_Single", MethodSetProperties._People_Single_Stub);
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Entry People_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Entry("People_SingleOrDefault", MethodSetProperties._People_SingleOrDefault_Stub);
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Data _People_Single;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Data _People_SingleOrDefault;
            
            /// <summary>
            /// This class is an internal implementation detail, and is not normally interacted with by an end-user.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            internal class PropertySetProperties
            {
                private static void _People_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf) { c(d, ref d._People, sf); }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Entry People = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Entry("People", PropertySetProperties._People_Stub);
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>.Data _People;
            
            /// <summary>
            /// This class contains entry metadata and is not normally interacted with by an end-user.
            /// </summary>
            static DetailsClass()
            {
                var __entry1 = MethodSetProperties.People_Single;
                var __entry2 = PropertySetProperties.People;
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public DetailsClass()
                : base()
            {
            }
            
            /// <summary>
            /// This property contains metadata about the methods of this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public new MethodSet Methods
            {
                get
                {
                    return (MethodSet)(base.Methods);
                }
            }
            
            /// <summary>
            /// This property contains metadata about the properties of this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public new PropertySet Properties
            {
                get
                {
                    return (PropertySet)(base.Properties);
                }
            }
            
            /// <summary>
            /// This class exposes the set of methods and their metadata for this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public MethodSet()
                    : base()
                {
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person> People_Single
                {
                    get
                    {
                        return base.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.People_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person> People_SingleOrDefault
                {
                    get
                    {
                        return base.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.People_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>;
                    }
                }
            }
            
            /// <summary>
            /// This class exposes the set of properties and their metadata for this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public PropertySet()
                    : base()
                {
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person> People
                {
                    get
                    {
                        return base.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.People) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Person>;
                    }
                }
            }
        }
        
    }

    #endregion
    #region Application

    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class Application : global::Microsoft.LightSwitch.Framework.Server.ServerApplication<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass, global::LightSwitchApplication.DataWorkspace>
    {
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        public Application(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }
        
        [DebuggerNonUserCode()]
        public new static global::LightSwitchApplication.Application Current
        {
            get
            {
                return (global::LightSwitchApplication.Application)(global::Microsoft.LightSwitch.Framework.Server.ServerApplication<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Current);
            }
        }
        
        /// <summary>
        /// This class supplies property/method information at runtime, and is not normally interacted with by end-user code.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass, global::LightSwitchApplication.Application.DetailsClass.PropertySet, global::LightSwitchApplication.Application.DetailsClass.CommandSet, global::LightSwitchApplication.Application.DetailsClass.MethodSet>
        {
            /// <summary>
            /// This class is an internal implementation detail, and is not normally interacted with by an end-user.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            internal sealed class PropertySetProperties
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public PropertySetProperties()
                {
                }
            }
            
            /// <summary>
            /// This class is an internal implementation detail, and is not normally interacted with by an end-user.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            internal sealed class CommandSetProperties
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public CommandSetProperties()
                {
                }
            }
            
            /// <summary>
            /// This class is an internal implementation detail, and is not normally interacted with by an end-user.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            internal sealed class MethodSetProperties
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public MethodSetProperties()
                {
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry __ApplicationEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry(__Application_Initialized);
            
            /// <summary>
            /// This class contains entry metadata and is not normally interacted with by an end-user.
            /// </summary>
            static DetailsClass()
            {
                var __entry1 = DetailsClass.__ApplicationEntry;
            }
            
            private static void __Application_Initialized(global::LightSwitchApplication.Application a)
            {
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public DetailsClass()
                : base()
            {
            }
            
            /// <summary>
            /// This property contains metadata about the properties of this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public new PropertySet Properties
            {
                get
                {
                    return (PropertySet)(base.Properties);
                }
            }
            
            /// <summary>
            /// This property contains metadata about the commands of this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public new CommandSet Commands
            {
                get
                {
                    return (CommandSet)(base.Commands);
                }
            }
            
            /// <summary>
            /// This property contains metadata about the methods of this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public new MethodSet Methods
            {
                get
                {
                    return (MethodSet)(base.Methods);
                }
            }
            
            /// <summary>
            /// This class exposes the set of properties and their metadata for this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationPropertySet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public PropertySet()
                    : base()
                {
                }
            }
            
            /// <summary>
            /// This class exposes the set of methods and their metadata for this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationMethodSet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public MethodSet()
                    : base()
                {
                }
            }
            
            /// <summary>
            /// This class exposes the set of commands and their metadata for this type.
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            public sealed class CommandSet : global::Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationCommandSet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
            {
                [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
                public CommandSet()
                    : base()
                {
                }
            }
        }
        
    }

    #endregion
    #region ServerApplicationContext

    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class ServerApplicationContext : global::Microsoft.LightSwitch.Framework.Server.ServerApplicationContext<global::LightSwitchApplication.ServerApplicationContext, global::LightSwitchApplication.Application, global::LightSwitchApplication.DataWorkspace>
    {
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        public ServerApplicationContext()
            : base()
        {
        }
    }

    #endregion
}

#region EDM TypeMapping

namespace LightSwitchApplication.Implementation
{

    [Export(typeof(ITypeMappingProvider))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [DebuggerNonUserCode()]
    public sealed class __TypeMapping : ITypeMappingProvider
    {
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if (typeof(global::LightSwitchApplication.Person) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.Person);
            }
            return null;
        }
    }
}

#endregion

#region AstoriaDataService

namespace LightSwitchApplication.Implementation
{

    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [DebuggerNonUserCode()]
    public class ApplicationDataDataService : global::Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<global::LightSwitchApplication.Implementation.ApplicationData>
    {
        public ApplicationDataDataService()
            : base()
        {
        }
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IDataService GetDataService(IDataWorkspace dataWorkspace)
        {
            return ((global::LightSwitchApplication.DataWorkspace)dataWorkspace).ApplicationData;
        }
    }
}

#endregion

#region DataServiceImplementation

namespace LightSwitchApplication.Implementation
{

    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [DebuggerNonUserCode()]
    public class ApplicationDataServiceImplementation : global::Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::LightSwitchApplication.Implementation.ApplicationData>
    {
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ApplicationDataServiceImplementation(IDataService dataService)
            : base(dataService)
        {
        }
        
        protected override object CreateObject(Type type)
        {
            if (type == typeof(global::LightSwitchApplication.Implementation.Person))
            {
                return new global::LightSwitchApplication.Implementation.Person();
            }
            return base.CreateObject(type);
        }
        
        protected override global::LightSwitchApplication.Implementation.ApplicationData CreateObjectContext()
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            return new global::LightSwitchApplication.Implementation.ApplicationData(base.GetEntityConnectionString("_IntrinsicData", string.Concat("res://", assemblyName, "/ApplicationData.csdl|res://", assemblyName, "/ApplicationData.ssdl|res://", assemblyName, "/ApplicationData.msl"), "System.Data.SqlClient", true));
        }

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IEntityImplementation CreateEntityImplementation<T>()
        {
            if (typeof(T) == typeof(global::LightSwitchApplication.Person))
            {
                return new global::LightSwitchApplication.Implementation.Person();
            }
            
            return null;
        }
    }
}

#endregion

#region IDataServiceFactory

namespace LightSwitchApplication.Implementation
{

    [Export(typeof(IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [DebuggerNonUserCode()]
    public class __DataServiceFactory : DataServiceFactory
    {
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        protected override IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(global::LightSwitchApplication.ApplicationData))
            {
                return new global::LightSwitchApplication.ApplicationData();
            }
            else
            {
                return base.CreateDataService(dataServiceType);
            }
        }
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(global::LightSwitchApplication.ApplicationData))
            {
                return new global::LightSwitchApplication.Implementation.ApplicationDataServiceImplementation((IDataService)dataService);
            }
            else
            {
                return base.CreateDataServiceImplementation<TDataService>(dataService);
            }
        }
    }
}


#endregion

namespace LightSwitchApplication {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Subscriber : Microsoft.LightSwitch.Framework.Base.EntityObject<Subscriber, Subscriber.DetailsClass> {

        [DebuggerNonUserCodeAttribute]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Subscriber() : this(null) {
        }

        [DebuggerNonUserCodeAttribute]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Subscriber(Microsoft.LightSwitch.Framework.EntitySet<Subscriber> entitySet) : base(entitySet) {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.Initialize(this);
        }

        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCodeAttribute]
        private Microsoft.LightSwitch.IApplication<DataWorkspace> Application {
            get {
                return global::LightSwitchApplication.Application.Current;
            }
        }

        [DebuggerNonUserCodeAttribute]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace {
            get {
                return (DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }

        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCodeAttribute]
        public int Id {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.GetValue(this, Subscriber.DetailsClass.PropertySetProperties.Id);
            }
            set {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.SetValue(this, Subscriber.DetailsClass.PropertySetProperties.Id, value);
            }
        }

        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCodeAttribute]
        public string UserName {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.GetValue(this, Subscriber.DetailsClass.PropertySetProperties.UserName);
            }
            set {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.SetValue(this, Subscriber.DetailsClass.PropertySetProperties.UserName, value);
            }
        }

        [DebuggerNonUserCodeAttribute]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Password {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.GetValue(this, Subscriber.DetailsClass.PropertySetProperties.Password);
            }
            set {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.SetValue(this, Subscriber.DetailsClass.PropertySetProperties.Password, value);
            }
        }

        [DebuggerNonUserCodeAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<
                Subscriber,
                Subscriber.DetailsClass,
                Subscriber.DetailsClass.IImplementation,
                Subscriber.DetailsClass.PropertySet,
                Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Subscriber, Subscriber.DetailsClass>,
                Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Subscriber, Subscriber.DetailsClass>> {

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.Entry __SubscriberEntry;

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, int>.Data _Id;

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Data _UserName;

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Data _Password;

            static DetailsClass() {
                __SubscriberEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Subscriber, Subscriber.DetailsClass>.Entry(
                    new Func<Microsoft.LightSwitch.Framework.EntitySet<Subscriber>, Subscriber>(__Subscriber_CreateNew),
                    new Action<Subscriber>(__Subscriber_Created),
                    new Func<Subscriber, bool>(__Subscriber_AllowSaveWithErrors));
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, int>.Entry initializeEntry = Subscriber.DetailsClass.PropertySetProperties.Id;
            }

            private static Subscriber __Subscriber_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<Subscriber> es) {
                return new Subscriber(es);
            }

            private static void __Subscriber_Created(Subscriber e) {
            }

            private static bool __Subscriber_AllowSaveWithErrors(Subscriber e) {
                return false;
            }

            public DetailsClass() {
            }

            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Subscriber, Subscriber.DetailsClass> Commands {
                get {
                    return base.Commands;
                }
            }

            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Subscriber, Subscriber.DetailsClass> Methods {
                get {
                    return base.Methods;
                }
            }

            public new Subscriber.DetailsClass.PropertySet Properties {
                get {
                    return base.Properties;
                }
            }

            [DebuggerNonUserCodeAttribute]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Subscriber, Subscriber.DetailsClass> {

                public PropertySet() {
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, int> Id {
                    get {
                        return base.GetItem(Subscriber.DetailsClass.PropertySetProperties.Id);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string> UserName {
                    get {
                        return base.GetItem(Subscriber.DetailsClass.PropertySetProperties.UserName);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string> Password {
                    get {
                        return base.GetItem(Subscriber.DetailsClass.PropertySetProperties.Password);
                    }
                }
            }

            [DebuggerNonUserCodeAttribute]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            internal class PropertySetProperties {

                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, int>.Entry Id;

                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Entry UserName;

                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Entry Password;

                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Subscriber.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, int>.Data> c, Subscriber.DetailsClass d, object sf) {
                    c(d, ref d._Id, sf);
                }

                private static bool _Id_ComputeIsReadOnly(Subscriber e) {
                    return false;
                }

                private static void _Id_Validate(Subscriber e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }

                private static int _Id_GetImplementationValue(Subscriber.DetailsClass d) {
                    return d.ImplementationEntity.Id;
                }

                private static void _Id_SetImplementationValue(Subscriber.DetailsClass d, int v) {
                    d.ImplementationEntity.Id = v;
                }

                private static void _Id_OnValueChanged(Subscriber e) {
                }

                private static void _UserName_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Subscriber.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Data> c, Subscriber.DetailsClass d, object sf) {
                    c(d, ref d._UserName, sf);
                }

                private static bool _UserName_ComputeIsReadOnly(Subscriber e) {
                    return false;
                }

                private static void _UserName_Validate(Subscriber e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }

                private static string _UserName_GetImplementationValue(Subscriber.DetailsClass d) {
                    return d.ImplementationEntity.UserName;
                }

                private static void _UserName_SetImplementationValue(Subscriber.DetailsClass d, string v) {
                    d.ImplementationEntity.UserName = v;
                }

                private static void _UserName_OnValueChanged(Subscriber e) {
                }

                private static void _Password_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Subscriber.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Data> c, Subscriber.DetailsClass d, object sf) {
                    c(d, ref d._Password, sf);
                }

                private static bool _Password_ComputeIsReadOnly(Subscriber e) {
                    return false;
                }

                private static void _Password_Validate(Subscriber e, Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }

                private static string _Password_GetImplementationValue(Subscriber.DetailsClass d) {
                    return d.ImplementationEntity.Password;
                }

                private static void _Password_SetImplementationValue(Subscriber.DetailsClass d, string v) {
                    d.ImplementationEntity.Password = v;
                }

                private static void _Password_OnValueChanged(Subscriber e) {
                }

                public PropertySetProperties() {
                }

                static PropertySetProperties() {
                    Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, int>.Entry(
                        "Id",
                        new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Subscriber.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, int>.Data>(_Id_Stub),
                        new Func<Subscriber, bool>(_Id_ComputeIsReadOnly),
                        new Action<Subscriber, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Id_Validate),
                        new Func<Subscriber.DetailsClass, int>(_Id_GetImplementationValue),
                        new Action<Subscriber.DetailsClass, int>(_Id_SetImplementationValue),
                        new Action<Subscriber>(_Id_OnValueChanged));
                    UserName = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Entry(
                        "UserName",
                        new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Subscriber.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Data>(_UserName_Stub),
                        new Func<Subscriber, bool>(_UserName_ComputeIsReadOnly),
                        new Action<Subscriber, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_UserName_Validate),
                        new Func<Subscriber.DetailsClass, string>(_UserName_GetImplementationValue),
                        new Action<Subscriber.DetailsClass, string>(_UserName_SetImplementationValue),
                        new Action<Subscriber>(_UserName_OnValueChanged));
                    Password = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Entry(
                        "Password",
                        new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Subscriber.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Subscriber, Subscriber.DetailsClass, string>.Data>(_Password_Stub),
                        new Func<Subscriber, bool>(_Password_ComputeIsReadOnly),
                        new Action<Subscriber, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Password_Validate),
                        new Func<Subscriber.DetailsClass, string>(_Password_GetImplementationValue),
                        new Action<Subscriber.DetailsClass, string>(_Password_SetImplementationValue),
                        new Action<Subscriber>(_Password_OnValueChanged));
                }
            }

            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation {
                int Id { get; set; }
                string UserName { get; set; }
                string Password { get; set; }
            }
        }
    }
}

namespace LightSwitchApplication {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCodeAttribute]
    public sealed class DataWorkspace : Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass> {

        public DataWorkspace() {
        }

        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCodeAttribute]
        public ApplicationData ApplicationData {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DataWorkspace.DetailsClass>.GetValue(this, DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData);
            }
        }

        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DataWorkspace.DetailsClass, DataWorkspace.DetailsClass.PropertySet> {

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData>.Data _ApplicationData;

            static DetailsClass() {
                Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData>.Entry initializeEntry = DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData;
            }

            public DetailsClass() {
            }

            public new DataWorkspace.DetailsClass.PropertySet Properties {
                get {
                    return base.Properties;
                }
            }

            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.DataWorkspacePropertySet<DataWorkspace, DataWorkspace.DetailsClass> {

                public PropertySet() {
                }

                public Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData> ApplicationData {
                    get {
                        return base.GetItem(DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData);
                    }
                }
            }

            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute]
            internal class PropertySetProperties {

                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData>.Entry ApplicationData;

                private static void _ApplicationData_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DataWorkspace.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData>.Data> c, DataWorkspace.DetailsClass d, object sf) {
                    c(d, ref d._ApplicationData, sf);
                }

                public PropertySetProperties() {
                }

                static PropertySetProperties() {
                    ApplicationData = new Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData>.Entry(
                        "ApplicationData",
                        new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DataWorkspace.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData>.Data>(_ApplicationData_Stub));
                }
            }
        }
    }
}

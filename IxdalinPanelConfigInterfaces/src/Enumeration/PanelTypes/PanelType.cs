/*
 * Defines the supported panel models as single Enumeration instances, each fixing its capacities,
 * product id and revision as constants. Output and point capacities are split into an onboard
 * part, which the base sets to 3 outputs and 8 points, and an offboard part that each model sets.
 * The Total properties add the two parts. All seven models derive from Us1BPanelType, which gives
 * every one of them a single cellular card. Only the four V3 models are reachable through static
 * fields.
 */
using Ixdalin.Core.Enumerations;

namespace Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes
{
    // The classes defined within this class are the various hardware/firmware combinations we support.
    // In the checks against these instances it is not possible to use them in a switch statement, rather
    // we use if {instance} == {revision}
    public abstract class PanelType : Enumerations.Enumeration
    {
        /// <summary>
        /// These fields are built from the V3 classes with ids 3 to 6. The V2 classes hold ids 0 to
        /// 2 and have no field here.
        /// </summary>
        public static readonly PanelType B3512V3 = new PanelTypeB3512V3();
        public static readonly PanelType B4512V3 = new PanelTypeB4512V3();
        public static readonly PanelType B5512V3 = new PanelTypeB5512V3();
        public static readonly PanelType B6512V3 = new PanelTypeB6512V3();

        /// <summary>
        /// Shared base of all seven models. Its only addition is a cellular card capacity of 1, and
        /// no model overrides it.
        /// </summary>
        private abstract class Us1BPanelType : PanelType
        {
            protected Us1BPanelType()
            {
            }

            protected Us1BPanelType(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// No model class overrides this value, so CellularCardCapacity is 1 for every
            /// PanelType shown.
            /// </summary>
            public override int CellularCardCapacity
            {
                get { return 1; }
            }
        }

        /// <summary>
        /// The smallest model has one area, no cameras, no doors and no offboard outputs.
        /// TotalOutputCapacity is therefore 3 + 0 = 3 and TotalPointCapacity is 8 + 8 = 16.
        /// </summary>
        private class PanelTypeB3512V2 : Us1BPanelType
        {
            /// <summary>
            /// Ids run in declaration order from 0 for this model to 6 for B6512V3. Each name is
            /// the class name without its PanelType prefix.
            /// </summary>
            public PanelTypeB3512V2()
                : base(0, "B3512V2")
            {
            }

            public override int AreaCapacity
            {
                get { return 1; }
            }

            public override int CameraCapacity
            {
                get { return 0; }
            }

            public override int ControlCenterCapacity
            {
                get { return 4; }
            }

            public override int DoorCapacity
            {
                get { return 0; }
            }

            public override int OffboardOutputCapacity
            {
                get { return 0; }
            }

            public override int OffboardPointCapacity
            {
                get { return 8; }
            }

            public override int UserCapacity
            {
                get { return 11; }
            }

            /// <summary>
            /// V2 and V3 of the same model return the same ProductIds value. Only Revision, the id
            /// and the name tell them apart.
            /// </summary>
            public override ProductIds ProductId
            {
                get { return ProductIds.B3512; }
            }

            /// <summary>
            /// Revision is the digit that ends the name, returned as text, so callers compare
            /// against "2" or "3".
            /// </summary>
            public override string Revision
            {
                get { return "2"; }
            }
        }

        /// <summary>
        /// Totals are 3 + 28 = 31 outputs and 8 + 20 = 28 points. Every capacity matches
        /// PanelTypeB4512V3; only the id, name and revision differ.
        /// </summary>
        private class PanelTypeB4512V2 : Us1BPanelType
        {
            public PanelTypeB4512V2()
                : base(1, "B4512V2")
            {
            }

            public override int AreaCapacity
            {
                get { return 2; }
            }

            public override int CameraCapacity
            {
                get { return 2; }
            }

            public override int ControlCenterCapacity
            {
                get { return 8; }
            }

            public override int DoorCapacity
            {
                get { return 0; }
            }

            public override int OffboardOutputCapacity
            {
                get { return 28; }
            }

            public override int OffboardPointCapacity
            {
                get { return 20; }
            }

            public override int UserCapacity
            {
                get { return 33; }
            }

            public override ProductIds ProductId
            {
                get { return ProductIds.B4512; }
            }

            public override string Revision
            {
                get { return "2"; }
            }
        }

        /// <summary>
        /// Totals are 3 + 50 = 53 outputs and 8 + 40 = 48 points. Every capacity matches
        /// PanelTypeB5512V3; only the id, name and revision differ.
        /// </summary>
        private class PanelTypeB5512V2 : Us1BPanelType
        {
            public PanelTypeB5512V2()
                : base(2, "B5512V2")
            {
            }

            public override int AreaCapacity
            {
                get { return 4; }
            }

            public override int CameraCapacity
            {
                get { return 4; }
            }

            public override int ControlCenterCapacity
            {
                get { return 8; }
            }

            public override int DoorCapacity
            {
                get { return 0; }
            }

            public override int OffboardOutputCapacity
            {
                get { return 50; }
            }

            public override int OffboardPointCapacity
            {
                get { return 40; }
            }

            public override int UserCapacity
            {
                get { return 51; }
            }

            public override ProductIds ProductId
            {
                get { return ProductIds.B5512; }
            }

            public override string Revision
            {
                get { return "2"; }
            }
        }

        /// <summary>
        /// Revision 3 of the B3512 carries the same figures as both B4512 models rather than those
        /// of B3512V2. That means two areas, two cameras, 28 offboard outputs, 20 offboard points
        /// and 33 users, against one area, no cameras, 0, 8 and 11 for V2.
        /// </summary>
        private class PanelTypeB3512V3 : Us1BPanelType
        {
            public PanelTypeB3512V3()
                : base(3, "B3512V3")
            {
            }

            public override int AreaCapacity
            {
                get { return 2; }
            }

            public override int CameraCapacity
            {
                get { return 2; }
            }

            public override int ControlCenterCapacity
            {
                get { return 8; }
            }

            public override int DoorCapacity
            {
                get { return 0; }
            }

            public override int OffboardOutputCapacity
            {
                get { return 28; }
            }

            public override int OffboardPointCapacity
            {
                get { return 20; }
            }

            public override int UserCapacity
            {
                get { return 33; }
            }

            public override ProductIds ProductId
            {
                get { return ProductIds.B3512; }
            }

            public override string Revision
            {
                get { return "3"; }
            }
        }

        /// <summary>
        /// The figures are identical to PanelTypeB3512V3. The two models differ only in id, name,
        /// ProductId and Revision.
        /// </summary>
        private class PanelTypeB4512V3 : Us1BPanelType
        {
            public PanelTypeB4512V3()
                : base(4, "B4512V3")
            {
            }

            public override int AreaCapacity
            {
                get { return 2; }
            }

            public override int CameraCapacity
            {
                get { return 2; }
            }

            public override int ControlCenterCapacity
            {
                get { return 8; }
            }

            public override int DoorCapacity
            {
                get { return 0; }
            }

            public override int OffboardOutputCapacity
            {
                get { return 28; }
            }

            public override int OffboardPointCapacity
            {
                get { return 20; }
            }

            public override int UserCapacity
            {
                get { return 33; }
            }

            public override ProductIds ProductId
            {
                get { return ProductIds.B4512; }
            }

            public override string Revision
            {
                get { return "3"; }
            }
        }

        /// <summary>
        /// The V3 counterpart of PanelTypeB5512V2 with the same capacities; only id, name and
        /// Revision change.
        /// </summary>
        private class PanelTypeB5512V3 : Us1BPanelType
        {
            public PanelTypeB5512V3()
                : base(5, "B5512V3")
            {
            }

            public override int AreaCapacity
            {
                get { return 4; }
            }

            public override int CameraCapacity
            {
                get { return 4; }
            }

            public override int ControlCenterCapacity
            {
                get { return 8; }
            }

            public override int DoorCapacity
            {
                get { return 0; }
            }

            public override int OffboardOutputCapacity
            {
                get { return 50; }
            }

            public override int OffboardPointCapacity
            {
                get { return 40; }
            }

            public override int UserCapacity
            {
                get { return 51; }
            }

            public override ProductIds ProductId
            {
                get { return ProductIds.B5512; }
            }

            public override string Revision
            {
                get { return "3"; }
            }
        }

        /// <summary>
        /// This is the only model with doors (4) and the largest in every capacity. Totals are 3 +
        /// 93 = 96 outputs and 8 + 88 = 96 points.
        /// </summary>
        private class PanelTypeB6512V3 : Us1BPanelType
        {
            public PanelTypeB6512V3()
                : base(6, "B6512V3")
            {
            }

            public override int AreaCapacity
            {
                get { return 6; }
            }

            public override int CameraCapacity
            {
                get { return 6; }
            }

            public override int ControlCenterCapacity
            {
                get { return 12; }
            }

            public override int DoorCapacity
            {
                get { return 4; }
            }

            public override int OffboardOutputCapacity
            {
                get { return 93; }
            }

            public override int OffboardPointCapacity
            {
                get { return 88; }
            }

            public override int UserCapacity
            {
                get { return 101; }
            }

            public override ProductIds ProductId
            {
                get { return ProductIds.B6512; }
            }

            public override string Revision
            {
                get { return "3"; }
            }
        }

        /// <summary>
        /// Public parameterless constructor that defers to the Enumeration base's own parameterless
        /// constructor. The model classes all use the protected id/name constructor instead.
        /// </summary>
        public PanelType()
        {
        }

        protected PanelType(int id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// Area, camera, control center, door, offboard and user capacities are abstract. Each
        /// model class returns a fixed number for them and computes nothing.
        /// </summary>
        public abstract int AreaCapacity { get; }

        public abstract int CameraCapacity { get; }

        /// <summary>
        /// Abstract here but implemented once, in Us1BPanelType, where it returns 1.
        /// </summary>
        public abstract int CellularCardCapacity { get; }

        public abstract int ControlCenterCapacity { get; }

        public abstract int DoorCapacity { get; }

        /// <summary>
        /// Three onboard outputs unless a model overrides this property. None of the models here
        /// do, so every total output capacity is 3 plus the offboard figure.
        /// </summary>
        public virtual int OnboardOutputCapacity
        {
            get { return 3; }
        }

        public abstract int OffboardOutputCapacity { get; }

        /// <summary>
        /// Recomputed on each read from the two parts. For example, B4512V2 gives 3 + 28 = 31.
        /// </summary>
        public int TotalOutputCapacity
        {
            get { return OnboardOutputCapacity + OffboardOutputCapacity; }
        }

        /// <summary>
        /// Eight onboard points unless a model overrides this property; no model shown overrides
        /// it.
        /// </summary>
        public virtual int OnboardPointCapacity
        {
            get { return 8; }
        }

        public abstract int OffboardPointCapacity { get; }

        /// <summary>
        /// Onboard plus offboard points. For example, either B5512 revision gives 8 + 40 = 48.
        /// </summary>
        public int TotalPointCapacity
        {
            get { return OnboardPointCapacity + OffboardPointCapacity; }
        }

        public abstract int UserCapacity { get; }

        public abstract ProductIds ProductId { get; }

        /// <summary>
        /// Two system languages for every model shown, since none overrides this property.
        /// </summary>
        public virtual int NumberOfSystemLanguages
        {
            get { return 2; }
        }

        /// <summary>
        /// Among these models the revision is either "2" or "3".
        /// </summary>
        public abstract string Revision { get; }
    }
}

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridAnimationPhaseSettingsDescription : Description
    {
        int _durationMilliseconds;
        int _holdInitialMilliseconds;
        int _perItemDelayMilliseconds;
        int _subItemDurationMilliseconds;
        int _desiredSubItemDurationMilliseconds;
        bool _shouldItemsFinishSimultaneously;
        String _easingFunctionType;


        /// <summary>
        /// Must equal "GridAnimationPhaseSettings", the name the metadata class uses for
        /// RegisterDescriptionConstructor and Register.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "GridAnimationPhaseSettings";
            }
        }

        public GridAnimationPhaseSettingsDescription()
        {

        }



        /// <summary>
        /// ClientName is the browser-side key. MarkDirty takes the C# name, which is also the key
        /// used in the metadata map.
        /// </summary>
        [ClientName("durationMilliseconds")]
        public int DurationMilliseconds
        {
            get
            {
                return _durationMilliseconds;
            }

            set
            {
                _durationMilliseconds = value;
                MarkDirty("DurationMilliseconds");
            }
        }

        [ClientName("holdInitialMilliseconds")]
        public int HoldInitialMilliseconds
        {
            get
            {
                return _holdInitialMilliseconds;
            }

            set
            {
                _holdInitialMilliseconds = value;
                MarkDirty("HoldInitialMilliseconds");
            }
        }

        [ClientName("perItemDelayMilliseconds")]
        public int PerItemDelayMilliseconds
        {
            get
            {
                return _perItemDelayMilliseconds;
            }

            set
            {
                _perItemDelayMilliseconds = value;
                MarkDirty("PerItemDelayMilliseconds");
            }
        }

        [ClientName("subItemDurationMilliseconds")]
        public int SubItemDurationMilliseconds
        {
            get
            {
                return _subItemDurationMilliseconds;
            }

            set
            {
                _subItemDurationMilliseconds = value;
                MarkDirty("SubItemDurationMilliseconds");
            }
        }

        [ClientName("desiredSubItemDurationMilliseconds")]
        public int DesiredSubItemDurationMilliseconds
        {
            get
            {
                return _desiredSubItemDurationMilliseconds;
            }

            set
            {
                _desiredSubItemDurationMilliseconds = value;
                MarkDirty("DesiredSubItemDurationMilliseconds");
            }
        }

        [ClientName("shouldItemsFinishSimultaneously")]
        public bool ShouldItemsFinishSimultaneously
        {
            get
            {
                return _shouldItemsFinishSimultaneously;
            }

            set
            {
                _shouldItemsFinishSimultaneously = value;
                MarkDirty("ShouldItemsFinishSimultaneously");
            }
        }

        /// <summary>
        /// Holds one of the names listed under EasingFunctionType@names, for example "Linear". The
        /// setter does not check the value against that list.
        /// </summary>
        [ClientName("easingFunctionType")]
        public String EasingFunctionType
        {
            get
            {
                return _easingFunctionType;
            }

            set
            {
                _easingFunctionType = value;
                MarkDirty("EasingFunctionType");
            }
        }
    }
}

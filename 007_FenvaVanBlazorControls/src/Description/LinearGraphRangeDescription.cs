namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    [DontHide]
    public class LinearGraphRangeDescription : Description
    {
        private string _name;

        /// <summary>
        /// Must stay equal to the name registered in LinearGraphRangeDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type { get { return "LinearGraphRange"; } }
        string _brush;

        string _outline;

        /// <summary>
        /// Until set, doubles read 0 and strings read null. Only the setters in this class call
        /// MarkDirty for these members.
        /// </summary>
        double _startValue;

        double _endValue;

        double _innerStartExtent;

        double _innerEndExtent;

        double _outerStartExtent;

        double _outerEndExtent;

        double _strokeThickness;


        public LinearGraphRangeDescription()
        {
        }

        [ClientName("name")]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
                // Marks the property dirty even when the new value equals the old one.
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// Brush and Outline are plain strings here, although the metadata registers them with the
        /// Brush kind.
        /// </summary>
        [ClientName("brush")]
        public string Brush
        {
            get
            {
                return this._brush;
            }

            set
            {
                this._brush = value;
                MarkDirty("Brush");
            }
        }

        [ClientName("outline")]
        public string Outline
        {
            get
            {
                return this._outline;
            }

            set
            {
                this._outline = value;
                MarkDirty("Outline");
            }
        }

        [ClientName("startValue")]
        public double StartValue
        {
            get
            {
                return this._startValue;
            }

            set
            {
                this._startValue = value;
                MarkDirty("StartValue");
            }
        }

        [ClientName("endValue")]
        public double EndValue
        {
            get
            {
                return this._endValue;
            }

            set
            {
                this._endValue = value;
                MarkDirty("EndValue");
            }
        }

        [ClientName("innerStartExtent")]
        public double InnerStartExtent
        {
            get
            {
                return this._innerStartExtent;
            }

            set
            {
                this._innerStartExtent = value;
                MarkDirty("InnerStartExtent");
            }
        }

        [ClientName("innerEndExtent")]
        public double InnerEndExtent
        {
            get
            {
                return this._innerEndExtent;
            }

            set
            {
                this._innerEndExtent = value;
                MarkDirty("InnerEndExtent");
            }
        }

        [ClientName("outerStartExtent")]
        public double OuterStartExtent
        {
            get
            {
                return this._outerStartExtent;
            }

            set
            {
                this._outerStartExtent = value;
                MarkDirty("OuterStartExtent");
            }
        }

        [ClientName("outerEndExtent")]
        public double OuterEndExtent
        {
            get
            {
                return this._outerEndExtent;
            }

            set
            {
                this._outerEndExtent = value;
                MarkDirty("OuterEndExtent");
            }
        }

        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get
            {
                return this._strokeThickness;
            }

            set
            {
                this._strokeThickness = value;
                MarkDirty("StrokeThickness");
            }
        }
    }
}

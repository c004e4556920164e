using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Binds annotation positions and labels to named fields of the data items, for start, end and
    /// centre. The line and rect layers inherit everything here.
    /// </summary>
    public class IgbDataAnnotationPointLayer : IgbDataAnnotationRangeLayer
    {
        public override string Type => "DataAnnotationPointLayer";

        /// <summary>
        /// Member paths are kept as plain strings. Nothing here checks that the named field exists
        /// on the data.
        /// </summary>
        private string _startValueXMemberPath;
        private string _startValueYMemberPath;
        private string _startLabelXMemberPath;
        private string _startLabelYMemberPath;
        /// <summary>
        /// Display modes hold the enum's zero value until assigned, and that default is never sent
        /// unless explicitly set.
        /// </summary>
        private DataAnnotationDisplayMode _startLabelXDisplayMode;
        private DataAnnotationDisplayMode _startLabelYDisplayMode;
        private string _endValueXMemberPath;
        private string _endValueYMemberPath;
        private string _endLabelXMemberPath;
        private string _endLabelYMemberPath;
        private DataAnnotationDisplayMode _endLabelXDisplayMode;
        private DataAnnotationDisplayMode _endLabelYDisplayMode;
        private string _centerLabelXMemberPath;
        private string _centerLabelYMemberPath;
        private DataAnnotationDisplayMode _centerLabelXDisplayMode;
        private DataAnnotationDisplayMode _centerLabelYDisplayMode;

        [Parameter]
        public string StartValueXMemberPath
        {
            get { return _startValueXMemberPath; }
            set
            {
                // Any assignment leaves the path dirty, including setting the same path or null.
                // On the first set, the not-yet-dirty check fires whether or not the value
                // changed.
                if (_startValueXMemberPath != value || !IsPropDirty("StartValueXMemberPath")) { MarkPropDirty("StartValueXMemberPath"); }
                _startValueXMemberPath = value;
            }
        }

        [Parameter]
        public string StartValueYMemberPath
        {
            get { return _startValueYMemberPath; }
            set
            {
                if (_startValueYMemberPath != value || !IsPropDirty("StartValueYMemberPath")) { MarkPropDirty("StartValueYMemberPath"); }
                _startValueYMemberPath = value;
            }
        }

        [Parameter]
        public string StartLabelXMemberPath
        {
            get { return _startLabelXMemberPath; }
            set
            {
                if (_startLabelXMemberPath != value || !IsPropDirty("StartLabelXMemberPath")) { MarkPropDirty("StartLabelXMemberPath"); }
                _startLabelXMemberPath = value;
            }
        }

        [Parameter]
        public string StartLabelYMemberPath
        {
            get { return _startLabelYMemberPath; }
            set
            {
                if (_startLabelYMemberPath != value || !IsPropDirty("StartLabelYMemberPath")) { MarkPropDirty("StartLabelYMemberPath"); }
                _startLabelYMemberPath = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode StartLabelXDisplayMode
        {
            get { return _startLabelXDisplayMode; }
            set
            {
                // Enum comparison uses the underlying number. An undefined value cast to
                // DataAnnotationDisplayMode is still accepted, stored and marked dirty.
                if (_startLabelXDisplayMode != value || !IsPropDirty("StartLabelXDisplayMode")) { MarkPropDirty("StartLabelXDisplayMode"); }
                _startLabelXDisplayMode = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode StartLabelYDisplayMode
        {
            get { return _startLabelYDisplayMode; }
            set
            {
                if (_startLabelYDisplayMode != value || !IsPropDirty("StartLabelYDisplayMode")) { MarkPropDirty("StartLabelYDisplayMode"); }
                _startLabelYDisplayMode = value;
            }
        }

        [Parameter]
        public string EndValueXMemberPath
        {
            get { return _endValueXMemberPath; }
            set
            {
                if (_endValueXMemberPath != value || !IsPropDirty("EndValueXMemberPath")) { MarkPropDirty("EndValueXMemberPath"); }
                _endValueXMemberPath = value;
            }
        }

        [Parameter]
        public string EndValueYMemberPath
        {
            get { return _endValueYMemberPath; }
            set
            {
                if (_endValueYMemberPath != value || !IsPropDirty("EndValueYMemberPath")) { MarkPropDirty("EndValueYMemberPath"); }
                _endValueYMemberPath = value;
            }
        }

        [Parameter]
        public string EndLabelXMemberPath
        {
            get { return _endLabelXMemberPath; }
            set
            {
                if (_endLabelXMemberPath != value || !IsPropDirty("EndLabelXMemberPath")) { MarkPropDirty("EndLabelXMemberPath"); }
                _endLabelXMemberPath = value;
            }
        }

        [Parameter]
        public string EndLabelYMemberPath
        {
            get { return _endLabelYMemberPath; }
            set
            {
                if (_endLabelYMemberPath != value || !IsPropDirty("EndLabelYMemberPath")) { MarkPropDirty("EndLabelYMemberPath"); }
                _endLabelYMemberPath = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode EndLabelXDisplayMode
        {
            get { return _endLabelXDisplayMode; }
            set
            {
                if (_endLabelXDisplayMode != value || !IsPropDirty("EndLabelXDisplayMode")) { MarkPropDirty("EndLabelXDisplayMode"); }
                _endLabelXDisplayMode = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode EndLabelYDisplayMode
        {
            get { return _endLabelYDisplayMode; }
            set
            {
                if (_endLabelYDisplayMode != value || !IsPropDirty("EndLabelYDisplayMode")) { MarkPropDirty("EndLabelYDisplayMode"); }
                _endLabelYDisplayMode = value;
            }
        }

        [Parameter]
        public string CenterLabelXMemberPath
        {
            get { return _centerLabelXMemberPath; }
            set
            {
                if (_centerLabelXMemberPath != value || !IsPropDirty("CenterLabelXMemberPath")) { MarkPropDirty("CenterLabelXMemberPath"); }
                _centerLabelXMemberPath = value;
            }
        }

        [Parameter]
        public string CenterLabelYMemberPath
        {
            get { return _centerLabelYMemberPath; }
            set
            {
                if (_centerLabelYMemberPath != value || !IsPropDirty("CenterLabelYMemberPath")) { MarkPropDirty("CenterLabelYMemberPath"); }
                _centerLabelYMemberPath = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode CenterLabelXDisplayMode
        {
            get { return _centerLabelXDisplayMode; }
            set
            {
                if (_centerLabelXDisplayMode != value || !IsPropDirty("CenterLabelXDisplayMode")) { MarkPropDirty("CenterLabelXDisplayMode"); }
                _centerLabelXDisplayMode = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode CenterLabelYDisplayMode
        {
            get { return _centerLabelYDisplayMode; }
            set
            {
                if (_centerLabelYDisplayMode != value || !IsPropDirty("CenterLabelYDisplayMode")) { MarkPropDirty("CenterLabelYDisplayMode"); }
                _centerLabelYDisplayMode = value;
            }
        }

        /// <summary>
        /// Lookup only delegates to the base. The member paths and display modes added here cannot
        /// be found by name.
        /// </summary>
        public override object FindByName(string name)
        {
            var member1 = base.FindByName(name);
            if (member1 != null)
            {
                return member1;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base writes first, so range-layer colours and inherited shape-layer settings
            // come before these keys. Each key below appears only when its property is dirty.
            base.SerializeCore(ser);
            if (IsPropDirty("StartValueXMemberPath"))
            {
                ser.AddStringProp("startValueXMemberPath", _startValueXMemberPath);
            }
            if (IsPropDirty("StartValueYMemberPath"))
            {
                ser.AddStringProp("startValueYMemberPath", _startValueYMemberPath);
            }
            if (IsPropDirty("StartLabelXMemberPath"))
            {
                ser.AddStringProp("startLabelXMemberPath", _startLabelXMemberPath);
            }
            if (IsPropDirty("StartLabelYMemberPath"))
            {
                ser.AddStringProp("startLabelYMemberPath", _startLabelYMemberPath);
            }
            if (IsPropDirty("StartLabelXDisplayMode"))
            {
                // Display modes go through the enum writer, not the string or number writers. The
                // form the renderer receives is decided there.
                ser.AddEnumProp("startLabelXDisplayMode", _startLabelXDisplayMode);
            }
            if (IsPropDirty("StartLabelYDisplayMode"))
            {
                ser.AddEnumProp("startLabelYDisplayMode", _startLabelYDisplayMode);
            }
            if (IsPropDirty("EndValueXMemberPath"))
            {
                ser.AddStringProp("endValueXMemberPath", _endValueXMemberPath);
            }
            if (IsPropDirty("EndValueYMemberPath"))
            {
                ser.AddStringProp("endValueYMemberPath", _endValueYMemberPath);
            }
            if (IsPropDirty("EndLabelXMemberPath"))
            {
                ser.AddStringProp("endLabelXMemberPath", _endLabelXMemberPath);
            }
            if (IsPropDirty("EndLabelYMemberPath"))
            {
                ser.AddStringProp("endLabelYMemberPath", _endLabelYMemberPath);
            }
            if (IsPropDirty("EndLabelXDisplayMode"))
            {
                ser.AddEnumProp("endLabelXDisplayMode", _endLabelXDisplayMode);
            }
            if (IsPropDirty("EndLabelYDisplayMode"))
            {
                ser.AddEnumProp("endLabelYDisplayMode", _endLabelYDisplayMode);
            }
            if (IsPropDirty("CenterLabelXMemberPath"))
            {
                ser.AddStringProp("centerLabelXMemberPath", _centerLabelXMemberPath);
            }
            if (IsPropDirty("CenterLabelYMemberPath"))
            {
                ser.AddStringProp("centerLabelYMemberPath", _centerLabelYMemberPath);
            }
            if (IsPropDirty("CenterLabelXDisplayMode"))
            {
                ser.AddEnumProp("centerLabelXDisplayMode", _centerLabelXDisplayMode);
            }
            if (IsPropDirty("CenterLabelYDisplayMode"))
            {
                ser.AddEnumProp("centerLabelYDisplayMode", _centerLabelYDisplayMode);
            }
        }
    }
}

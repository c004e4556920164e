using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.AspNetCore.Components.Routing;
using SelControllerLibrary;
using System.Net.Mail;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.ViewModel;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Shared.Buttons;
using TeachingSoftware.Shared.Igb;

#pragma warning disable 1591

namespace TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items
{
#nullable disable
    public partial class ItemSettingDataColletion : TeachingSoftware.Shared.Layout.RenderControlComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// The sequence numbers passed to the builder must stay fixed for each position, because
        /// the diff between renders matches content by them. Renumbering or reusing one makes the
        /// renderer treat unchanged inputs as new ones.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Nothing renders, not even the two credential dialogs, until the panel is shown and a
            // view model is present. Until then the input and dialog references stay null.
            if (IsShow && ViewModel != null)
            {
                __builder.OpenComponent<TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items.ItemSettingBase>(0);
                __builder.AddComponentParameter(1, "ViewModel", ViewModel);
                // The parent calls this before saving, so this panel can veto the save through
                // ViewModel.IsAbortSaving.
                __builder.AddComponentParameter(2, "OnSavedBefore", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, ProcessSavedBefore)));
                __builder.AddComponentParameter(3, "OnSaved", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, ProcessSaved)));
                __builder.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenElement(5, "div");
                    __builder2.AddAttribute(6, "class", "group-data-colelction");
                    __builder2.AddAttribute(7, "b-g8wz8mrzlg");
                    __builder2.OpenElement(8, "div");
                    __builder2.AddAttribute(9, "class", "title-item-setting");
                    __builder2.AddAttribute(10, "b-g8wz8mrzlg");
                    __builder2.AddContent(11, TeachingSoftware.Properties.ResourceJapanese.RibbonBackup);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(12, "\r\n\r\n\t\t\t");
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbCheckbox>(13);
                    __builder2.AddComponentParameter(14, "LabelPosition", FenvaVan.Blazor.Controls.ToggleLabelPosition.After);
                    // The checkbox shows a derived state, not a stored flag. Backup counts as
                    // enabled whenever its collection interval is non-zero.
                    __builder2.AddComponentParameter(15, "Checked", IsEnableBackup());
                    __builder2.AddComponentParameter(16, "CheckedChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, () => {
                        // The new checked value is ignored. The handler flips the state itself,
                        // based on the current interval.
                        CheckedChangedEnableBackup();
                    })));
                    __builder2.AddComponentParameter(17, "Class", "checkbox");
                    __builder2.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.AddContent(19, TeachingSoftware.Properties.ResourceJapanese.Enable);
                    }));
                    __builder2.CloseComponent();
                    // The whole backup group is removed from the tree while backup is disabled.
                    // The references captured for its inputs then point at components that are no
                    // longer rendered.
                    if (IsEnableBackup())
                    {
                        __builder2.OpenElement(20, "div");
                        __builder2.AddAttribute(21, "class", "group-setting");
                        __builder2.AddAttribute(22, "b-g8wz8mrzlg");
                        __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbCheckbox>(23);
                        __builder2.AddComponentParameter(24, "LabelPosition", FenvaVan.Blazor.Controls.ToggleLabelPosition.After);
                        __builder2.AddComponentParameter(25, "Checked", ViewModel.Settings.DataCollection.Backup.IsUseDefaultPath);
                        __builder2.AddComponentParameter(26, "CheckedChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, () => {
                            CheckedChangedSavingTargetBackup();
                        })));
                        __builder2.AddComponentParameter(27, "Class", "checkbox");
                        __builder2.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                            __builder3.AddContent(29, TeachingSoftware.Properties.ResourceJapanese.MessageSaveInWebServer);
                        }));
                        __builder2.CloseComponent();
                        // A custom path and its credential button appear only when the default web
                        // server location is not used.
                        if (!ViewModel.Settings.DataCollection.Backup.IsUseDefaultPath)
                        {
                            __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbInputAlt>(30);
                            __builder2.AddComponentParameter(31, "Class", "settings");
                            __builder2.AddComponentParameter(32, "Label", TeachingSoftware.Properties.ResourceJapanese.BackupSaveDestination);
                            __builder2.AddComponentParameter(33, "Placeholder", TeachingSoftware.Properties.ResourceJapanese.ExsanpleDestinationAddress);
                            __builder2.AddComponentParameter(34, "Required", true);
                            __builder2.AddComponentParameter(35, "Outlined", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder2.AddComponentParameter(36, "Change", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>(this, ChangeValueSavePathBackup)));
                            // The pattern rejects any backslash anywhere in the path. A path such
                            // as "a\b" fails and shows the forbidden-characters message.
                            __builder2.AddComponentParameter(37, "Pattern", "^[^\\\\]*$");
                            __builder2.AddComponentParameter(38, "MinLength", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeInputLengthSavePath.Minimum));
                            __builder2.AddComponentParameter(39, "MaxLength", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeInputLengthSavePath.Maximum));
                            __builder2.AddComponentParameter(40, "Value", ViewModel.Settings.DataCollection.Backup.SavePath);
                            // The bound value writes straight into the view model on each edit.
                            // ChangeValueSavePathBackup then puts the last valid path back if
                            // validation fails.
                            __builder2.AddComponentParameter(41, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => ViewModel.Settings.DataCollection.Backup.SavePath = __value, ViewModel.Settings.DataCollection.Backup.SavePath))));
                            __builder2.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                                __builder3.OpenElement(43, "p");
                                __builder3.AddAttribute(44, "slot", "pattern-mismatch");
                                __builder3.AddAttribute(45, "b-g8wz8mrzlg");
                                __builder3.AddContent(46, TeachingSoftware.Properties.ResourceJapanese.MessageForbiddenCharactersInFileName);
                                __builder3.CloseElement();
                                __builder3.AddMarkupContent(47, "\r\n\t\t\t\t\t\t\t");
                                __builder3.OpenElement(48, "p");
                                __builder3.AddAttribute(49, "slot", "value-missing");
                                __builder3.AddAttribute(50, "b-g8wz8mrzlg");
                                __builder3.AddContent(51, TeachingSoftware.Properties.ResourceJapanese.MessageNecessaryField);
                                __builder3.CloseElement();
                            }));
                            __builder2.AddComponentReferenceCapture(52, __value => _inputSavePathBackup = (FenvaVan.Blazor.Controls.IgbInputAlt)__value);
                            __builder2.CloseComponent();
                            __builder2.OpenComponent<TeachingSoftware.Shared.Buttons.ButtonApp>(53);
                            __builder2.AddComponentParameter(54, "Text", TeachingSoftware.Properties.ResourceJapanese.Credentials);
                            __builder2.AddComponentParameter(55, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, OnClickButtonCredentialsBackup)));
                            __builder2.CloseComponent();
                        }
                        __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbInputAlt>(56);
                        __builder2.AddComponentParameter(57, "Class", "settings");
                        __builder2.AddComponentParameter(58, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
                        __builder2.AddComponentParameter(59, "Label", TeachingSoftware.Properties.ResourceJapanese.CollectionIntervalBackup);
                        __builder2.AddComponentParameter(60, "Required", true);
                        __builder2.AddComponentParameter(61, "Outlined", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder2.AddComponentParameter(62, "Step", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>(1));
                        __builder2.AddComponentParameter(63, "Change", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>(this, ChangeValueCollectionIntervalBackup)));
                        // The lowest enabled interval is one above the range minimum, because an
                        // interval equal to that minimum would read as disabled. For example, a
                        // range of 0 to 60 lets the user enter 1 to 60.
                        __builder2.AddComponentParameter(64, "Min", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)((int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeCollectionInterval.Minimum + 1)));
                        __builder2.AddComponentParameter(65, "Max", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeCollectionInterval.Maximum));
                        // The number is bound as text and parsed only after validation, so a
                        // half-typed value never reaches the view model.
                        __builder2.AddComponentParameter(66, "Value", _collectionIntervalBackup);
                        __builder2.AddComponentParameter(67, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _collectionIntervalBackup = __value, _collectionIntervalBackup))));
                        __builder2.AddAttribute(68, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                            __builder3.OpenElement(69, "p");
                            __builder3.AddAttribute(70, "slot", "value-missing");
                            __builder3.AddAttribute(71, "b-g8wz8mrzlg");
                            __builder3.AddContent(72, TeachingSoftware.Properties.ResourceJapanese.MessageNecessaryField);
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(73, "\r\n\t\t\t\t\t\t");
                            __builder3.OpenElement(74, "span");
                            __builder3.AddAttribute(75, "slot", "helper-text");
                            __builder3.AddAttribute(76, "b-g8wz8mrzlg");
                            // The helper text must use the same +1 offset as Min above, or the
                            // displayed range and the enforced range will disagree.
                            __builder3.AddContent(77, string.Format(TeachingSoftware.Properties.ResourceJapanese.FormatInputRange, (int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeCollectionInterval.Minimum + 1, (int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeCollectionInterval.Maximum));
                            __builder3.CloseElement();
                        }));
                        __builder2.AddComponentReferenceCapture(78, __value => _inputCollectionIntervalBackup = (FenvaVan.Blazor.Controls.IgbInputAlt)__value);
                        __builder2.CloseComponent();
                        __builder2.AddMarkupContent(79, "\r\n\r\n\t\t\t\t\t");
                        __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbInputAlt>(80);
                        __builder2.AddComponentParameter(81, "Class", "settings");
                        __builder2.AddComponentParameter(82, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
                        __builder2.AddComponentParameter(83, "Label", TeachingSoftware.Properties.ResourceJapanese.HistoryCountBackup);
                        __builder2.AddComponentParameter(84, "Required", true);
                        __builder2.AddComponentParameter(85, "Outlined", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder2.AddComponentParameter(86, "Step", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>(1));
                        __builder2.AddComponentParameter(87, "Change", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>(this, ChangeValueHistoryCountBackup)));
                        // Unlike the interval, the history count uses the range minimum as is,
                        // with no offset.
                        __builder2.AddComponentParameter(88, "Min", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeHistoryCount.Minimum));
                        __builder2.AddComponentParameter(89, "Max", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeHistoryCount.Maximum));
                        __builder2.AddComponentParameter(90, "Value", _historyCountBackup);
                        __builder2.AddComponentParameter(91, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _historyCountBackup = __value, _historyCountBackup))));
                        __builder2.AddAttribute(92, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                            __builder3.OpenElement(93, "p");
                            __builder3.AddAttribute(94, "slot", "value-missing");
                            __builder3.AddAttribute(95, "b-g8wz8mrzlg");
                            __builder3.AddContent(96, TeachingSoftware.Properties.ResourceJapanese.MessageNecessaryField);
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(97, "\r\n\t\t\t\t\t\t");
                            __builder3.OpenElement(98, "span");
                            __builder3.AddAttribute(99, "slot", "helper-text");
                            __builder3.AddAttribute(100, "b-g8wz8mrzlg");
                            __builder3.AddContent(101, string.Format(TeachingSoftware.Properties.ResourceJapanese.FormatInputRange, (int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeHistoryCount.Minimum, (int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeHistoryCount.Maximum));
                            __builder3.CloseElement();
                        }));
                        __builder2.AddComponentReferenceCapture(102, __value => _inputHistoryCountBackup = (FenvaVan.Blazor.Controls.IgbInputAlt)__value);
                        __builder2.CloseComponent();
                        __builder2.CloseElement();
                    }
                    // The separator sits outside both conditional groups, so it is always drawn
                    // between the backup and monitoring sections.
                    __builder2.AddMarkupContent(103, "<div class=\"border\" b-g8wz8mrzlg></div>\r\n\r\n\t\t\t");
                    __builder2.OpenElement(104, "div");
                    __builder2.AddAttribute(105, "class", "title-item-setting");
                    __builder2.AddAttribute(106, "b-g8wz8mrzlg");
                    __builder2.AddContent(107, TeachingSoftware.Properties.ResourceJapanese.MonitorData);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(108, "\r\n\r\n\t\t\t");
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbCheckbox>(109);
                    __builder2.AddComponentParameter(110, "LabelPosition", FenvaVan.Blazor.Controls.ToggleLabelPosition.After);
                    __builder2.AddComponentParameter(111, "Checked", IsEnableMonitor());
                    __builder2.AddComponentParameter(112, "CheckedChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, () => {
                        CheckedChangedEnableMonitorData();
                    })));
                    __builder2.AddComponentParameter(113, "Class", "checkbox");
                    __builder2.AddAttribute(114, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.AddContent(115, TeachingSoftware.Properties.ResourceJapanese.Enable);
                    }));
                    __builder2.CloseComponent();
                    // Monitoring follows the same rules as backup: it counts as enabled while its
                    // interval is non-zero, and its group is removed while it is disabled.
                    if (IsEnableMonitor())
                    {
                        __builder2.OpenElement(116, "div");
                        __builder2.AddAttribute(117, "class", "group-setting");
                        __builder2.AddAttribute(118, "b-g8wz8mrzlg");
                        __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbCheckbox>(119);
                        __builder2.AddComponentParameter(120, "LabelPosition", FenvaVan.Blazor.Controls.ToggleLabelPosition.After);
                        __builder2.AddComponentParameter(121, "Checked", ViewModel.Settings.DataCollection.Monitor.IsUseDefaultPath);
                        __builder2.AddComponentParameter(122, "CheckedChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, () => {
                            CheckedChangedSavingTargetMonitor();
                        })));
                        __builder2.AddComponentParameter(123, "Class", "checkbox");
                        __builder2.AddAttribute(124, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                            __builder3.AddContent(125, TeachingSoftware.Properties.ResourceJapanese.MessageSaveInWebServer);
                        }));
                        __builder2.CloseComponent();
                        if (!ViewModel.Settings.DataCollection.Monitor.IsUseDefaultPath)
                        {
                            __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbInputAlt>(126);
                            __builder2.AddComponentParameter(127, "Class", "settings");
                            __builder2.AddComponentParameter(128, "Label", TeachingSoftware.Properties.ResourceJapanese.MonitorDataSaveDestination);
                            __builder2.AddComponentParameter(129, "Placeholder", TeachingSoftware.Properties.ResourceJapanese.ExsanpleDestinationAddress);
                            __builder2.AddComponentParameter(130, "Required", true);
                            __builder2.AddComponentParameter(131, "Outlined", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder2.AddComponentParameter(132, "Change", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>(this, ChangeValueSavePathMonitor)));
                            __builder2.AddComponentParameter(133, "Pattern", "^[^\\\\]*$");
                            __builder2.AddComponentParameter(134, "MinLength", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeInputLengthSavePath.Minimum));
                            __builder2.AddComponentParameter(135, "MaxLength", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeInputLengthSavePath.Maximum));
                            __builder2.AddComponentParameter(136, "Value", ViewModel.Settings.DataCollection.Monitor.SavePath);
                            __builder2.AddComponentParameter(137, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => ViewModel.Settings.DataCollection.Monitor.SavePath = __value, ViewModel.Settings.DataCollection.Monitor.SavePath))));
                            __builder2.AddAttribute(138, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                                __builder3.OpenElement(139, "p");
                                __builder3.AddAttribute(140, "slot", "pattern-mismatch");
                                __builder3.AddAttribute(141, "b-g8wz8mrzlg");
                                __builder3.AddContent(142, TeachingSoftware.Properties.ResourceJapanese.MessageForbiddenCharactersInFileName);
                                __builder3.CloseElement();
                                __builder3.AddMarkupContent(143, "\r\n\t\t\t\t\t\t\t");
                                __builder3.OpenElement(144, "p");
                                __builder3.AddAttribute(145, "slot", "value-missing");
                                __builder3.AddAttribute(146, "b-g8wz8mrzlg");
                                __builder3.AddContent(147, TeachingSoftware.Properties.ResourceJapanese.MessageNecessaryField);
                                __builder3.CloseElement();
                            }));
                            __builder2.AddComponentReferenceCapture(148, __value => _inputSavePathMonitor = (FenvaVan.Blazor.Controls.IgbInputAlt)__value);
                            __builder2.CloseComponent();
                            __builder2.OpenComponent<TeachingSoftware.Shared.Buttons.ButtonApp>(149);
                            __builder2.AddComponentParameter(150, "Text", TeachingSoftware.Properties.ResourceJapanese.Credentials);
                            __builder2.AddComponentParameter(151, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, OnClickButtonCredentialsMonitor)));
                            __builder2.CloseComponent();
                        }
                        __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbInputAlt>(152);
                        __builder2.AddComponentParameter(153, "Class", "settings");
                        __builder2.AddComponentParameter(154, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
                        __builder2.AddComponentParameter(155, "Label", TeachingSoftware.Properties.ResourceJapanese.CollectionIntervalMonitor);
                        __builder2.AddComponentParameter(156, "Required", true);
                        __builder2.AddComponentParameter(157, "Outlined", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder2.AddComponentParameter(158, "Step", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>(1));
                        __builder2.AddComponentParameter(159, "Change", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>(this, ChangeValueCollectionIntervalMonitor)));
                        // The +1 offset keeps an enabled monitoring interval from ever reading as
                        // zero, that is, as disabled.
                        __builder2.AddComponentParameter(160, "Min", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)((int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeCollectionInterval.Minimum + 1)));
                        __builder2.AddComponentParameter(161, "Max", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeCollectionInterval.Maximum));
                        __builder2.AddComponentParameter(162, "Value", _collectionIntervalMonitor);
                        __builder2.AddComponentParameter(163, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _collectionIntervalMonitor = __value, _collectionIntervalMonitor))));
                        __builder2.AddAttribute(164, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                            __builder3.OpenElement(165, "p");
                            __builder3.AddAttribute(166, "slot", "value-missing");
                            __builder3.AddAttribute(167, "b-g8wz8mrzlg");
                            __builder3.AddContent(168, TeachingSoftware.Properties.ResourceJapanese.MessageNecessaryField);
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(169, "\r\n\t\t\t\t\t\t");
                            __builder3.OpenElement(170, "span");
                            __builder3.AddAttribute(171, "slot", "helper-text");
                            __builder3.AddAttribute(172, "b-g8wz8mrzlg");
                            __builder3.AddContent(173, string.Format(TeachingSoftware.Properties.ResourceJapanese.FormatInputRange, (int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeCollectionInterval.Minimum + 1, (int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeCollectionInterval.Maximum));
                            __builder3.CloseElement();
                        }));
                        __builder2.AddComponentReferenceCapture(174, __value => _inputCollectionIntervalMonitor = (FenvaVan.Blazor.Controls.IgbInputAlt)__value);
                        __builder2.CloseComponent();
                        __builder2.AddMarkupContent(175, "\r\n\r\n\t\t\t\t\t");
                        __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbInputAlt>(176);
                        __builder2.AddComponentParameter(177, "Class", "settings");
                        __builder2.AddComponentParameter(178, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
                        __builder2.AddComponentParameter(179, "Label", TeachingSoftware.Properties.ResourceJapanese.HistoryCountMonitor);
                        __builder2.AddComponentParameter(180, "Required", true);
                        __builder2.AddComponentParameter(181, "Outlined", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder2.AddComponentParameter(182, "Step", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>(1));
                        __builder2.AddComponentParameter(183, "Change", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbComponentValueChangedEventArgs>(this, ChangeValueHistoryCountMonitor)));
                        __builder2.AddComponentParameter(184, "Min", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeHistoryCount.Minimum));
                        __builder2.AddComponentParameter(185, "Max", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>((double)(int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeHistoryCount.Maximum));
                        __builder2.AddComponentParameter(186, "Value", _historyCountMonitor);
                        __builder2.AddComponentParameter(187, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => _historyCountMonitor = __value, _historyCountMonitor))));
                        __builder2.AddAttribute(188, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                            __builder3.OpenElement(189, "p");
                            __builder3.AddAttribute(190, "slot", "value-missing");
                            __builder3.AddAttribute(191, "b-g8wz8mrzlg");
                            __builder3.AddContent(192, TeachingSoftware.Properties.ResourceJapanese.MessageNecessaryField);
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(193, "\r\n\t\t\t\t\t\t");
                            __builder3.OpenElement(194, "span");
                            __builder3.AddAttribute(195, "slot", "helper-text");
                            __builder3.AddAttribute(196, "b-g8wz8mrzlg");
                            __builder3.AddContent(197, string.Format(TeachingSoftware.Properties.ResourceJapanese.FormatInputRange, (int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeHistoryCount.Minimum, (int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeHistoryCount.Maximum));
                            __builder3.CloseElement();
                        }));
                        __builder2.AddComponentReferenceCapture(198, __value => _inputHistoryCountMonitor = (FenvaVan.Blazor.Controls.IgbInputAlt)__value);
                        __builder2.CloseComponent();
                        __builder2.CloseElement();
                    }
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                // The credential dialogs sit outside the settings body, so they remain available
                // to show while only the custom-path branch renders their buttons.
                __builder.OpenComponent<TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items.CredentialsSetting>(199);
                // The dialogs receive the decrypted plain password held in this component. The
                // view model only ever stores the encrypted form.
                __builder.AddComponentParameter(200, "UserId", _userIdBackup);
                __builder.AddComponentParameter(201, "Password", _passwordBackup);
                __builder.AddComponentParameter(202, "OnClickOk", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, OnClickOkCredentialsBackup)));
                __builder.AddComponentReferenceCapture(203, __value => _credentialsSettingBackup = (TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items.CredentialsSetting)__value);
                __builder.CloseComponent();
                __builder.OpenComponent<TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items.CredentialsSetting>(204);
                __builder.AddComponentParameter(205, "UserId", _userIdMonitor);
                __builder.AddComponentParameter(206, "Password", _passwordMonitor);
                __builder.AddComponentParameter(207, "OnClickOk", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, OnClickOkCredentialsMonitor)));
                __builder.AddComponentReferenceCapture(208, __value => _credentialsSettingMonitor = (TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items.CredentialsSetting)__value);
                __builder.CloseComponent();
            }
        }
        #pragma warning restore 1998

    [Parameter]
    public bool IsShow { get; set; }

    /// <summary>
    /// Every handler dereferences ViewModel without a null check. Only the render path tolerates
    /// null.
    /// </summary>
    [Parameter]
    [System.ComponentModel.DataAnnotations.Required]
    public required SettingsViewModel ViewModel { get; set; }

    [Inject]
    private IPasswordEncryptor PasswordEncryptor { get; set; }

    /// <summary>
    /// 入力が終了した時の一時的な保存先のパス(バックアップ先)
    /// </summary>
    private string _temporarySavePathBackup = string.Empty;

    /// <summary>
    /// 入力が終了した時の一時的なデータ収集間隔(バックアップ先)
    /// </summary>
    private string _collectionIntervalBackup = string.Empty;

    /// <summary>
    /// 入力が終了した時の一時的な最新データを保持する数(バックアップ先)
    /// </summary>
    private string _historyCountBackup = string.Empty;




    /// <summary>
    /// 入力が終了した時の一時的な保存先のパス(監視データ保存先)
    /// </summary>
    private string _temporarySavePathMonitor = string.Empty;

    /// <summary>
    /// 入力が終了した時の一時的なデータ収集間隔(監視データ保存先)
    /// </summary>
    private string _collectionIntervalMonitor = string.Empty;

    /// <summary>
    /// 入力が終了した時の一時的な最新データを保持する数(監視データ保存先)
    /// </summary>
    private string _historyCountMonitor = string.Empty;





    /// <summary>
    /// 一時的なバックアップを行うまでに間隔の値(バックアップ)
    /// </summary>
    private string _temporaryCollectionIntervalBackup = string.Empty;

    /// <summary>
    /// 一時的なバックアップを行うまでに間隔の値(監視データ)
    /// </summary>
    private string _temporaryCollectionIntervalMonitor = string.Empty;




    /// <summary>
    /// FTPサーバーのユーザID(バックアップ用)
    /// </summary>
    private string _userIdBackup = string.Empty;

    /// <summary>
    /// FTPサーバーのパスワード(バックアップ用)
    /// </summary>
    private string _passwordBackup = string.Empty;

    /// <summary>
    /// FTPサーバーのユーザID(モニター用)
    /// </summary>
    private string _userIdMonitor = string.Empty;

    /// <summary>
    /// FTPサーバーのパスワード(モニター用)
    /// </summary>
    private string _passwordMonitor = string.Empty;



    /// <summary>
    /// These references are filled by the render tree and are only valid while their input is
    /// rendered. After a group is hidden they may keep pointing at the old component.
    /// </summary>
    private IgbInputAlt _inputSavePathBackup;
    private IgbInputAlt _inputCollectionIntervalBackup;
    private IgbInputAlt _inputHistoryCountBackup;

    private IgbInputAlt _inputSavePathMonitor;
    private IgbInputAlt _inputCollectionIntervalMonitor;
    private IgbInputAlt _inputHistoryCountMonitor;

    /// <summary>
    /// The dialog references are read back in the OK handlers to collect the entered user ID and
    /// password.
    /// </summary>
    private CredentialsSetting _credentialsSettingBackup;
    private CredentialsSetting _credentialsSettingMonitor;

    /* ライフサイクルメソッド */
    protected override void OnParametersSet()
	{
        base.OnParametersSet();
        // Each parameter update overwrites the local text buffers with the view model values, so
        // any text that was typed but not committed is dropped.
        _collectionIntervalBackup = ViewModel.Settings.DataCollection.Backup.CollectionInterval.ToString();
        _historyCountBackup = ViewModel.Settings.DataCollection.Backup.HistoryCount.ToString();
        _collectionIntervalMonitor = ViewModel.Settings.DataCollection.Monitor.CollectionInterval.ToString();
        _historyCountMonitor = ViewModel.Settings.DataCollection.Monitor.HistoryCount.ToString();

        _userIdBackup = ViewModel.Settings.DataCollection.Backup.UserId;
        // When the stored password cannot be decrypted, the local copy becomes an empty string
        // rather than an error.
        _passwordBackup = GetDecryptPassword(ViewModel.Settings.DataCollection.Backup.Password);

        _userIdMonitor = ViewModel.Settings.DataCollection.Monitor.UserId;
        _passwordMonitor = GetDecryptPassword(ViewModel.Settings.DataCollection.Monitor.Password);

		// This seeds the last-valid path that a rejected edit falls back to.
		_temporarySavePathBackup = ViewModel.Settings.DataCollection.Backup.SavePath;
		_temporarySavePathMonitor = ViewModel.Settings.DataCollection.Monitor.SavePath;
    }

    /// <summary>
    /// 暗号化されたパスワードをいったん複合化し、平文となったパスワードを返す
    /// </summary>
    /// <param name="passwordEncrypt">暗号化されたパスワード</param>
    /// <returns>平文となったパスワード</returns>
    private string GetDecryptPassword(string passwordEncrypt)
    {
        // The method returns an empty string on null, undecryptable or failing input, so callers
        // never see an exception.
        string password = string.Empty;
        try
        {
            // 暗号化されたパスワードから平文の文字列に復号
            if (PasswordEncryptor.CanDecrypt(passwordEncrypt))
                password = PasswordEncryptor.Decrypt(passwordEncrypt);
        }
        catch (Exception e)
        {
            // Failures are only written to the console. The user sees an empty password field.
            Console.WriteLine(e.ToString());
        }
        return password;
    }

    /// <summary>
    /// 平文となったパスワードを暗号化し、暗号化されたパスワードを返す
    /// </summary>
    /// <param name="plainPassword">平文となったパスワード</param>
    /// <returns>暗号化されたパスワード</returns>
    private string GetEncryptPassword(string plainPassword)
    {
        // An empty or whitespace-only password is stored as an empty string and is never passed to
        // the encryptor. Encryption errors also yield an empty string.
        string passwordEncrypt = string.Empty;
        try
        {
            // IsNullOrWhiteSpace already covers the null and empty cases, so the first check is
            // redundant but harmless.
            if (!string.IsNullOrEmpty(plainPassword) && !string.IsNullOrWhiteSpace(plainPassword))
                passwordEncrypt = PasswordEncryptor.Encrypt(plainPassword);
        }
        catch(Exception e)
        {
            Console.WriteLine(e.ToString());
        }
        return passwordEncrypt;
    }

	
	/* バックアップに関するイベントハンドラメソッド */
    private async Task ChangeValueSavePathBackup()
    {
		// 入力内容が適正かチェックし、適正な場合は値を設定する
        var isCheckValidrResult = await IgbInputExpansion.CheckValidationResult(new List<IgbInputAlt>() { _inputSavePathBackup });
        // A valid path becomes the new fallback. An invalid one is overwritten with the previous
        // fallback, so the view model only ever keeps a path that passed validation.
        if (isCheckValidrResult)
            _temporarySavePathBackup = ViewModel.Settings.DataCollection.Backup.SavePath;
		else
            ViewModel.Settings.DataCollection.Backup.SavePath= _temporarySavePathBackup;
    }

	/// <summary>
	/// Runs when the input commits its value. An invalid entry is replaced by the last stored
	/// interval, shown as text.
	/// </summary>
	private async Task ChangeValueCollectionIntervalBackup()
    {
        // 入力内容が適正かチェックし、適正な場合は値を設定する
        var isValidrResult = await IgbInputExpansion.CheckValidationResult(new List<IgbInputAlt>() { _inputCollectionIntervalBackup });
		if (isValidrResult)
			UpdateCollectionIntervalBackup();
		else
            _collectionIntervalBackup = ViewModel.Settings.DataCollection.Backup.CollectionInterval.ToString();
    }

    private void UpdateCollectionIntervalBackup()
    {
        // ushort.Parse throws on text that is not a number from 0 to 65535. It is only reached
        // after validation passes, or from the toggle handler, which supplies "0", a stashed value
        // or the minimum + 1.
        ViewModel.Settings.DataCollection.Backup.CollectionInterval = ushort.Parse(_collectionIntervalBackup);
        // A changed interval can also switch the section between enabled and disabled, so the
        // commit triggers a re-render.
        CommitedValue();
    }

    private async Task ChangeValueHistoryCountBackup()
    {
        // 入力内容が適正かチェックし、適正な場合は値を設定する
        var isValidrResult = await IgbInputExpansion.CheckValidationResult(new List<IgbInputAlt>() { _inputHistoryCountBackup });
        if (isValidrResult)
		{
            // The Min/Max validation above keeps the parsed value inside the history range before
            // it is stored.
            ViewModel.Settings.DataCollection.Backup.HistoryCount = ushort.Parse(_historyCountBackup);
            CommitedValue();
        }
		else
            _historyCountBackup = ViewModel.Settings.DataCollection.Backup.HistoryCount.ToString();
    }


    /* 監視データ収集に関するイベント */
    private async Task ChangeValueSavePathMonitor()
    {
        // 入力内容が適正かチェックし、適正な場合は値を設定する
        var isCheckValidrResult = await IgbInputExpansion.CheckValidationResult(new List<IgbInputAlt>() { _inputSavePathMonitor });
        // This follows the same keep-or-revert rule as the backup path.
        if (isCheckValidrResult)
            _temporarySavePathMonitor = ViewModel.Settings.DataCollection.Monitor.SavePath;
        else
            ViewModel.Settings.DataCollection.Monitor.SavePath = _temporarySavePathMonitor;
    }

    private async Task ChangeValueCollectionIntervalMonitor()
    {
        // 入力内容が適正かチェックし、適正な場合は値を設定する
        var isValidrResultt = await IgbInputExpansion.CheckValidationResult(new List<IgbInputAlt>() { _inputCollectionIntervalMonitor });
        if (isValidrResultt)
            UpdateCollectionIntervalMonitor();
        else
            _collectionIntervalMonitor = ViewModel.Settings.DataCollection.Monitor.CollectionInterval.ToString();
    }

    private void UpdateCollectionIntervalMonitor()
    {
        // The same parse preconditions apply as for the backup interval.
        ViewModel.Settings.DataCollection.Monitor.CollectionInterval = ushort.Parse(_collectionIntervalMonitor);
        CommitedValue();
    }

    private async Task ChangeValueHistoryCountMonitor()
    {
        // 入力内容が適正かチェックし、適正な場合は値を設定する
        var isValidrResult = await IgbInputExpansion.CheckValidationResult(new List<IgbInputAlt>() { _inputHistoryCountMonitor });
        if (isValidrResult)
		{
            ViewModel.Settings.DataCollection.Monitor.HistoryCount = ushort.Parse(_historyCountMonitor);
            CommitedValue();
        }
        else
            _historyCountMonitor = ViewModel.Settings.DataCollection.Monitor.HistoryCount.ToString();
    }

    /// <summary>
    /// Only inputs currently on screen are checked. Disabled sections and default-path fields are
    /// skipped, because their references can be stale or null.
    /// </summary>
    private async Task ProcessSavedBefore()
    {
        // フィールド値を精査
        var inputs = new List<IgbInputAlt>();
        if (IsEnableBackup())
		{
            if (!ViewModel.Settings.DataCollection.Backup.IsUseDefaultPath)
                inputs.Add(_inputSavePathBackup);

            // The interval input may not have been captured yet, for example right after backup
            // was enabled and before the next render. Adding null would pass it to the validator.
            if(_inputCollectionIntervalBackup is not null)
			    inputs.Add(_inputCollectionIntervalBackup);
		    inputs.Add(_inputHistoryCountBackup);
        }

        if (IsEnableMonitor())
		{
            if (!ViewModel.Settings.DataCollection.Monitor.IsUseDefaultPath)
                inputs.Add(_inputSavePathMonitor);

            inputs.Add(_inputCollectionIntervalMonitor);
            inputs.Add(_inputHistoryCountMonitor);
        }

        // One failing input blocks the whole save. Setting the flag is the only signal sent back
        // to the caller.
        var checkResult = await IgbInputExpansion.CheckValidationResult(inputs);
        if (!checkResult)
            ViewModel.IsAbortSaving = true;
    }

    /// <summary>
    /// A collection interval of zero means the feature is disabled. No separate enable flag exists.
    /// </summary>
    private bool IsEnableBackup() => ViewModel.Settings.DataCollection.Backup.CollectionInterval != 0;
	private bool IsEnableMonitor() => ViewModel.Settings.DataCollection.Monitor.CollectionInterval != 0;

	/// <summary>
	/// Disabling stashes the current interval text and stores 0. Enabling restores the stash, or
	/// uses minimum + 1 when nothing is stashed. For example, 30 becomes 0 and then 30 again. With
	/// an empty stash and a minimum of 0, enabling sets 1.
	/// </summary>
	private void CheckedChangedEnableBackup()
	{
		if(IsEnableBackup())
		{
			_temporaryCollectionIntervalBackup = _collectionIntervalBackup;
            // Storing 0 is what actually disables backup, because IsEnableBackup reads the stored
            // interval.
            _collectionIntervalBackup = 0.ToString();
        }
        else if(_temporaryCollectionIntervalBackup == string.Empty)
            _collectionIntervalBackup = ((int)ViewModel.RangeSettings.RangeDataCollection.Backup.RangeCollectionInterval.Minimum + 1).ToString();

		else
        {
			_collectionIntervalBackup = _temporaryCollectionIntervalBackup;
            // The stash is cleared after use, so a later enable with no new disable falls back to
            // minimum + 1.
            _temporaryCollectionIntervalBackup = string.Empty;
        }
        // This skips input validation. The value is one of the three known-good values set above.
        UpdateCollectionIntervalBackup();
		// The group under the checkbox appears or disappears, so a render is needed immediately.
		RequestRender();
    }

    /// <summary>
    /// Monitoring uses the same stash-and-restore rules as backup.
    /// </summary>
    private void CheckedChangedEnableMonitorData()
	{
		if(IsEnableMonitor())
		{
            _temporaryCollectionIntervalMonitor = _collectionIntervalMonitor;
            _collectionIntervalMonitor = 0.ToString();
        }
        else if(_temporaryCollectionIntervalMonitor == string.Empty)
            _collectionIntervalMonitor = ((int)ViewModel.RangeSettings.RangeDataCollection.Monitor.RangeCollectionInterval.Minimum + 1).ToString();
		else
        {
            _collectionIntervalMonitor = _temporaryCollectionIntervalMonitor;
            _temporaryCollectionIntervalMonitor = string.Empty;
        }
        UpdateCollectionIntervalMonitor();
        RequestRender();
    }

	/// <summary>
	/// The flag is toggled rather than set from the event value, so the checkbox and the model stay
	/// in sync only as long as each click produces exactly one event.
	/// </summary>
	private void CheckedChangedSavingTargetBackup() 
	{
		// Switching back to a custom path shows the previously stored SavePath again, because it
		// is not cleared here.
		ViewModel.Settings.DataCollection.Backup.IsUseDefaultPath = !ViewModel.Settings.DataCollection.Backup.IsUseDefaultPath;
        CommitedValue();
    }

	private void CheckedChangedSavingTargetMonitor() 
	{
		ViewModel.Settings.DataCollection.Monitor.IsUseDefaultPath = !ViewModel.Settings.DataCollection.Monitor.IsUseDefaultPath;
        CommitedValue();
    }


    /// <summary>
    /// The dialog must have been rendered at least once. Otherwise the reference is null.
    /// </summary>
    private async Task OnClickButtonCredentialsBackup() => await _credentialsSettingBackup.ShowAsync();
	private void OnClickOkCredentialsBackup() => UpdateCredentialsBackup();
    private void UpdateCredentialsBackup() 
	{
        // The OK button takes its values from the dialog component's own properties, not from this
        // component's fields.
        _userIdBackup = _credentialsSettingBackup.UserId;
        _passwordBackup = _credentialsSettingBackup.Password;

        ViewModel.Settings.DataCollection.Backup.UserId = _userIdBackup;
        // Only the encrypted form goes into the view model. An empty password is stored as an
        // empty string.
        ViewModel.Settings.DataCollection.Backup.Password = GetEncryptPassword(_passwordBackup);

        CommitedValue();
    }

    private async Task OnClickButtonCredentialsMonitor() => await _credentialsSettingMonitor.ShowAsync();
    private void OnClickOkCredentialsMonitor() => UpdateCredentialsMonitor();
    private void UpdateCredentialsMonitor()
	{
        _userIdMonitor = _credentialsSettingMonitor.UserId;
        _passwordMonitor = _credentialsSettingMonitor.Password;

        ViewModel.Settings.DataCollection.Monitor.UserId = _userIdMonitor;
        ViewModel.Settings.DataCollection.Monitor.Password = GetEncryptPassword(_passwordMonitor);

        CommitedValue();
    }

    /// <summary>
    /// Every accepted change marks the settings as edited and clears any earlier success or error
    /// message, so a stale result is not shown next to new edits.
    /// </summary>
    private void CommitedValue()
    {
        ViewModel.IsEditingApplicationSetting = true;
        ViewModel.SuccessMessage = null;
		ViewModel.ErrorMessage = null;
		RequestRender();
    }

    /// <summary>
    /// After a successful save the panel no longer counts as having unsaved edits.
    /// </summary>
    private void ProcessSaved()
    {
        ViewModel.IsEditingApplicationSetting = false;
    }
    }
}
#pragma warning restore 1591

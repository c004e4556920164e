using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        #region カスタムメソッド
        // Stringのコレクションの生成
        private Dictionary<string, List<DataMaintenance>> CreateDictionaryDataMaintenance()
        {
            // Builds a fresh map from each maintenance symbol the controller exposes to the
            // display entries for it. The result is never null: it is empty when the Maintenance
            // category is absent or when none of the symbols below has a register.
            Dictionary<string, PhysicalTargetVirtualizationLayer.ValueRegister[]> dictionaryAddress = new();
            dictionaryAddress.Clear();
            // Registers are requested only when the Maintenance category exists. Otherwise
            // dictionaryAddress stays the empty instance, every ContainsKey below is false, and an
            // empty result is returned.
            if (CheckExistenceIdCategory(IdCategoryModbus.Maintenance))
            {
                // This replaces the empty instance with the register map. Every check below
                // dereferences it without a null test, so this call must always hand back a
                // dictionary.
                dictionaryAddress = VirtualSlaveMachine.GetRegisters(
                    512u,
                    null);
            }

            // The caller owns this new instance on each call, so mutating it cannot affect later
            // calls. Keys are uppercased symbol names; each value list holds one entry per
            // displayed field of that symbol.
            Dictionary<string, List<DataMaintenance>> dictionaryDataMaintenance = new Dictionary<string, List<DataMaintenance>>();
            dictionaryDataMaintenance.Clear();
            // Every block follows the same rule: a symbol gets a key only if the register map
            // holds it under its uppercased enum name. Code reading the result must test for the
            // key first, because missing symbols are simply absent. ToUpper and ToLower use the
            // current culture. Under casing rules such as the Turkish dotted i, names like Timn or
            // Iomx change shape, so the register map must be keyed with the same casing rule or
            // the match fails.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tlmc.ToString().ToUpper()))
            {
                // 累積モータ回転時間[hour] Tlmc
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tlmc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlmc.ToString().ToUpper()].Clear();
                // The attribute name is the lowercased form of the same enum member that forms the
                // uppercased key. Renaming the member therefore changes both the lookup key and
                // the displayed name together.
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlmc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tlmc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Odom is one of the symbols that yields two keys. One is its own key with a plain
            // unsigned count format. The other is a second key, taken from a resource string, that
            // carries the rotation-axis distance format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Odom.ToString().ToUpper()))
            {
                // 累積移動距離[mm] Odom
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Odom.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Odom.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Odom.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Odom.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
                // Dictionary.Add throws ArgumentException on a duplicate key. The uppercased
                // resource string must therefore differ from every other key added in this method,
                // or the whole build fails. The key follows whatever the resource holds for the
                // current UI culture, so readers must look it up through the same resource
                // property rather than a literal.
                dictionaryDataMaintenance.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdom_r.ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdom_r.ToUpper()].Clear();
                dictionaryDataMaintenance[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdom_r.ToUpper()].Add(
                    new(new AttributeMaintenance(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdom_r.ToLower(),
                                                 TypeInformationAttributeData.TypeDistanceRotationAxis,
                                                 true)));
            }
            // Fmax, Vmax and Mmax are independent registers, and any subset of them may be
            // present. All three get the same one-decimal unsigned format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Fmax.ToString().ToUpper()))
            {
                // Max指令速度[mm/s] Fmax
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Fmax.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Fmax.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Fmax.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Fmax.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Vmax.ToString().ToUpper()))
            {
                // Max指令速度[mm/s] Vmax
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Vmax.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Vmax.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Vmax.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Vmax.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Mmax.ToString().ToUpper()))
            {
                // Max指令速度[mm/s] Mmax
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Mmax.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Mmax.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Mmax.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Mmax.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint,
                        true)));
            }
            // Cmax uses the zero-decimal unsigned format, unlike the one-decimal format of the
            // three symbols just above it.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cmax.ToString().ToUpper()))
            {
                // 最大指令電流[%] Cmax
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cmax.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cmax.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cmax.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cmax.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Ttim uses the day-time format. The time-stamp symbols further down mostly use the
            // separate date format, so the two kinds of format are not interchangeable per symbol.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Ttim.ToString().ToUpper()))
            {
                // 時刻[hh:mm:ss] Ttim
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Ttim.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttim.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttim.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Ttim.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDayTime,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Emgc.ToString().ToUpper()))
            {
                // 緊急停止回数 Emgc
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Emgc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Emgc.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Emgc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Emgc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // The Temp list receives two entries built with identical name and format, so its
            // count is two. Consumers that index this list rely on both positions existing.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Temp.ToString().ToUpper()))
            {
                // アンプ温度[℃] Temp
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Temp.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Temp.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Temp.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Temp.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned1Word0DecimalPoint,
                        true)));
                // This is the second Temp entry, with the same attribute as the first.
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Temp.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Temp.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned1Word0DecimalPoint,
                        true)));
            }
            // Ttpm uses the date format, the same one used by Tarm, Tacm, Tolm and the other
            // generation-time symbols.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Ttpm.ToString().ToUpper()))
            {
                // 電源変化点の時刻[hh-mm-ss] Ttpm
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Ttpm.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttpm.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttpm.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Ttpm.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Like Temp, the Admx list holds two identical entries, here with the one-word
            // two-decimal unsigned format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Admx.ToString().ToUpper()))
            {
                // Maximum deviation [degree] Admx
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Admx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Admx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Admx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Admx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint,
                        true)));
                // This is the second Admx entry, matching the first.
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Admx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Admx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tarm.ToString().ToUpper()))
            {
                // Management time [YYMMDD] Tarm
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tarm.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tarm.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tarm.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tarm.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tacm.ToString().ToUpper()))
            {
                // Alarm status management time [YYMMDD] Tacm
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tacm.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tacm.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tacm.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tacm.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Olmx uses the percentage format, shared only with Lomx.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Olmx.ToString().ToUpper()))
            {
                // Motor overload monitor [%] Olmx
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Olmx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Olmx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Olmx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Olmx.ToString().ToLower(),
                        TypeInformationAttributeData.TypePercentage,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tolm.ToString().ToUpper()))
            {
                // Start date and time of motor overload monitor [YYMMDD] Tolm
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tolm.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tolm.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tolm.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tolm.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Tlm2 uses the same unsigned zero-decimal format as Tlmc.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tlm2.ToString().ToUpper()))
            {
                // Accumulated motor rotation time [0.1hr] TLM2
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tlm2.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlm2.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlm2.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tlm2.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Odo2 mirrors Odom. It adds its own key with a count format, plus a resource-named
            // key with the rotation-axis distance format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Odo2.ToString().ToUpper()))
            {
                // Accumulated travel distance [mm] ODO2
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Odo2.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Odo2.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Odo2.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Odo2.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
                // The same uniqueness rule for Add applies here. This resource string must not
                // uppercase to Odom_r's key, Odo3_r's key or any symbol name.
                dictionaryDataMaintenance.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo2_r.ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo2_r.ToUpper()].Clear();
                dictionaryDataMaintenance[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo2_r.ToUpper()].Add(
                    new(new AttributeMaintenance(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo2_r.ToLower(),
                                                 TypeInformationAttributeData.TypeDistanceRotationAxis,
                                                 true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Timn.ToString().ToUpper()))
            {
                // Initial log data notification time [YY-MM-DD hh-mm-ss] Timn
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Timn.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Timn.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Timn.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Timn.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Tfmx, Tvmx, Tmmx and Tcmx each depend only on their own register, and all use the
            // date format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tfmx.ToString().ToUpper()))
            {
                // Maximum command speed generation time [YY-MM-DD hh-mm-ss] Tfmx
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tfmx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tfmx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tfmx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tfmx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tvmx.ToString().ToUpper()))
            {
                // Maximum command speed generation time [YY-MM-DD hh-mm-ss] Tvmx
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tvmx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tvmx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tvmx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tvmx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tmmx.ToString().ToUpper()))
            {
                // Maximum command speed generation time [YY-MM-DD hh-mm-ss] Tmmx
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tmmx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmmx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmmx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tmmx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tcmx.ToString().ToUpper()))
            {
                // Maximum command speed generation time [YY-MM-DD hh-mm-ss] Tcmx
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tcmx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tcmx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tcmx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tcmx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Tlm3 uses the same unsigned count format as Tlmc and Tlm2.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tlm3.ToString().ToUpper()))
            {
                // Storing the accumulated time when the Maintenance alarm occurred TLM3
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tlm3.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlm3.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlm3.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tlm3.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Odo3 is the third symbol built the Odom way: two keys, the second taken from a
            // resource string.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Odo3.ToString().ToUpper()))
            {
                // Maintenance alarm occurrence accumulated travel storage ODO3
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Odo3.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Odo3.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Odo3.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Odo3.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
                // Add throws if this uppercased resource string repeats any key already in the
                // map.
                dictionaryDataMaintenance.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo3_r.ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo3_r.ToUpper()].Clear();
                dictionaryDataMaintenance[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo3_r.ToUpper()].Add(
                    new(new AttributeMaintenance(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMonitorMaintenanceOdo3_r.ToLower(),
                                                 TypeInformationAttributeData.TypeDistanceRotationAxis,
                                                 true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Acht.ToString().ToUpper()))
            {
                // Abnormal condition occurrence time ACHT
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Acht.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Acht.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Acht.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Acht.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Tfan uses the day-time format, not the date format used by Acht just above.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tfan.ToString().ToUpper()))
            {
                // Warning occurrence time TFAN
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tfan.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tfan.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tfan.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tfan.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDayTime,
                        true)));
            }
            // Caoc, Caoh and Camv each get one unsigned two-word zero-decimal entry.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Caoc.ToString().ToUpper()))
            {
                // Alarm occurrence [CAOC]
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Caoc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Caoc.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Caoc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Caoc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Caoh.ToString().ToUpper()))
            {
                // Alarm occurrence [CAOH]
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Caoh.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Caoh.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Caoh.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Caoh.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Camv.ToString().ToUpper()))
            {
                // Alarm occurrence [CAMV]
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Camv.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Camv.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Camv.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Camv.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Tmp2 follows the Temp pattern: its list holds two identical signed one-word entries.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tmp2.ToString().ToUpper()))
            {
                // TMP2
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tmp2.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmp2.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmp2.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tmp2.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned1Word0DecimalPoint,
                        true)));
                // This is the second Tmp2 entry, matching the first.
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmp2.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tmp2.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned1Word0DecimalPoint,
                        true)));
            }
            // Ttp2 uses the date format, like Ttpm.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Ttp2.ToString().ToUpper()))
            {
                // TTP2
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Ttp2.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttp2.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttp2.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Ttp2.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Tmp3 also gets two identical signed one-word entries.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tmp3.ToString().ToUpper()))
            {
                // TMP3
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tmp3.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmp3.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmp3.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tmp3.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned1Word0DecimalPoint,
                        true)));
                // This is the second Tmp3 entry, matching the first.
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tmp3.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tmp3.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned1Word0DecimalPoint,
                        true)));
            }
            // Cets uses the day-time format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cets.ToString().ToUpper()))
            {
                // CETS
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cets.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cets.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cets.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cets.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDayTime,
                        true)));
            }
            // Mntf is the only symbol here shown in hexadecimal.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Mntf.ToString().ToUpper()))
            {
                // MNTF
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Mntf.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Mntf.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Mntf.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Mntf.ToString().ToLower(),
                        TypeInformationAttributeData.TypeHexadecimal,
                        true)));
            }
            // Ldmx uses the signed two-word two-decimal format, which only Tlmx shares.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Ldmx.ToString().ToUpper()))
            {
                // LDMX
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Ldmx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ldmx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ldmx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Ldmx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned2Word2DecimalPoint,
                        true)));
            }
            // Tldm uses the date format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tldm.ToString().ToUpper()))
            {
                // TLDM
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tldm.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tldm.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tldm.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tldm.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }



            // Cpst, Cprs, Cped, Cpjo, Cpjn, Cljo and Cljn each get a single unsigned two-word
            // zero-decimal entry. Each is gated by its own register.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cpst.ToString().ToUpper()))
            {
                // CPST
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cpst.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cpst.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cpst.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cpst.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cprs.ToString().ToUpper()))
            {
                // CPRS
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cprs.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cprs.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cprs.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cprs.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cped.ToString().ToUpper()))
            {
                // CPED
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cped.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cped.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cped.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cped.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cpjo.ToString().ToUpper()))
            {
                // CPJO
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cpjo.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cpjo.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cpjo.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cpjo.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cpjn.ToString().ToUpper()))
            {
                // CPJN
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cpjn.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cpjn.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cpjn.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cpjn.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cljo.ToString().ToUpper()))
            {
                // CLJO
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cljo.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cljo.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cljo.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cljo.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Cljn.ToString().ToUpper()))
            {
                // CLJN
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Cljn.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cljn.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Cljn.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Cljn.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Vomx uses the one-decimal unsigned format, like Fmax, Vmax and Mmax.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Vomx.ToString().ToUpper()))
            {
                // VOMX
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Vomx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Vomx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Vomx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Vomx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint,
                        true)));
            }
            // Iomx uses the zero-decimal unsigned format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Iomx.ToString().ToUpper()))
            {
                // IOMX
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Iomx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Iomx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Iomx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Iomx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Lomx uses the percentage format, like Olmx.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Lomx.ToString().ToUpper()))
            {
                // LOMX
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Lomx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Lomx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Lomx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Lomx.ToString().ToLower(),
                        TypeInformationAttributeData.TypePercentage,
                        true)));
            }
            // Eclf and Ecl2 use the day-time format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Eclf.ToString().ToUpper()))
            {
                // ECLF
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Eclf.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Eclf.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Eclf.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Eclf.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDayTime,
                        true)));
            }
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Ecl2.ToString().ToUpper()))
            {
                // ECL2
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Ecl2.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ecl2.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ecl2.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Ecl2.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDayTime,
                        true)));
            }
            // Powc gets a single unsigned zero-decimal entry.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Powc.ToString().ToUpper()))
            {
                // POWC
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Powc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Powc.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Powc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Powc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }


            // Unlike almost every other entry, Sdrc passes false as the third AttributeMaintenance
            // argument. Copying a neighbouring block would silently change that value.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Sdrc.ToString().ToUpper()))
            {
                // SDRC
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Sdrc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Sdrc.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Sdrc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Sdrc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        false)));
            }
            // Rcrc passes true, so the neighbouring Sdrc and Dohc blocks are not a template for
            // it.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Rcrc.ToString().ToUpper()))
            {
                // RCRC
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Rcrc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Rcrc.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Rcrc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Rcrc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Dohc is the other entry that passes false as the third argument.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Dohc.ToString().ToUpper()))
            {
                // DOHC
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Dohc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Dohc.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Dohc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Dohc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        false)));
            }
            // Dbrc passes true, like the entries before Sdrc.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Dbrc.ToString().ToUpper()))
            {
                // DBRC
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Dbrc.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Dbrc.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Dbrc.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Dbrc.ToString().ToLower(),
                        TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint,
                        true)));
            }
            // Tlmx uses the signed two-word two-decimal format, which it shares only with Ldmx.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tlmx.ToString().ToUpper()))
            {
                // Maximum value of ESC module accumulated motor operation time TLMX
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tlmx.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlmx.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlmx.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tlmx.ToString().ToLower(),
                        TypeInformationAttributeData.TypeSigned2Word2DecimalPoint,
                        true)));
            }
            // Ttlm uses the date format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Ttlm.ToString().ToUpper()))
            {
                // Date and time when ESC module accumulated motor operation time version changed TTLM
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Ttlm.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttlm.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Ttlm.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Ttlm.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDate,
                        true)));
            }
            // Tlmt uses the day-time format.
            if (dictionaryAddress.ContainsKey(SymbolMonitorMaintenance.Tlmt.ToString().ToUpper()))
            {
                // Time Period ESC Module Motor ON Time TLMT
                dictionaryDataMaintenance.Add(SymbolMonitorMaintenance.Tlmt.ToString().ToUpper(), new List<DataMaintenance>());
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlmt.ToString().ToUpper()].Clear();
                dictionaryDataMaintenance[SymbolMonitorMaintenance.Tlmt.ToString().ToUpper()].Add(
                    new(new AttributeMaintenance(
                        SymbolMonitorMaintenance.Tlmt.ToString().ToLower(),
                        TypeInformationAttributeData.TypeDayTime,
                        true)));
            }
            // Only keys for symbols found in the register map are present. Odom, Odo2 and Odo3
            // each contribute two keys, and Temp, Admx, Tmp2 and Tmp3 each contribute a two-entry
            // list.
            return dictionaryDataMaintenance;
        }
        #endregion
    }
}

// 参照一覧
using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 機能詳細作成クラス
    /// </summary>
    public partial class FunctionParameterControl:FunctionProfileSlaveMachine
    {
        #region メソッド（非公開）
        /// <summary>
        /// 送信対象カテゴリ一覧を取得
        /// </summary>
        /// <param name="temporaryVirtualSlaveMachine">対象マシンインフォメーション</param>
        /// <param name="isTransfer">転送機能区分</param>
        private IdCategoryModbus[] GetIdCategoriesSystemParameter
            (VirtualSlaveMachine temporaryVirtualSlaveMachine,bool isTransfer = false)
        {
            IdCategoryModbus[] idCategories=null;

            // Transfer drivers and pumps share the controller category set but never get
            // ControlZone; pusher drivers only get the two controller categories.
            if (TypeSlaveMachine.RoboCylinder == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.TransferDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.RoboPump == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.ControllerDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
            {
                List<IdCategoryModbus> idCategoryList
                    =
                    [
                        IdCategoryModbus.ProductController,
                        IdCategoryModbus.Axis,
                        IdCategoryModbus.ControlController,
                        IdCategoryModbus.ControlDriver,
                    ];

                // Only RoboCylinder and ControllerDriver reach this block with ControlZone added,
                // so the order of the result is the four base categories followed by ControlZone.
                if(TypeSlaveMachine.RoboPump != temporaryVirtualSlaveMachine.TypeSlaveMachine &&
                    TypeSlaveMachine.TransferDriver != temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    idCategoryList.Add(IdCategoryModbus.ControlZone);
                }

                idCategories = idCategoryList.ToArray();
            }
            else if (TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine)
            {
                if (isTransfer)
                {
                    IdCategoryModbus[] idCategoriesGatewayClearList 
                        =
                        [
                            IdCategoryModbus.ParameterGatewayOld,
                            IdCategoryModbus.Parameter2GatewayOld,
                            IdCategoryModbus.NumberAxisOld,
                            IdCategoryModbus.TypeAxisStatusOld,
                            IdCategoryModbus.RegisterModeGatewayOld,
                            IdCategoryModbus.ProductGatewayOld,
                            IdCategoryModbus.AreaUseToolGatewayOld,
                            IdCategoryModbus.ParameterGateway,
                            IdCategoryModbus.TypeAxisCotrol,
                            IdCategoryModbus.ParameterHardwareMonitoring,
                            IdCategoryModbus.UnitGateway,
                            IdCategoryModbus.ProductGateway,
                            IdCategoryModbus.NameGateway,
                            IdCategoryModbus.OptionUnitControlType,
                            IdCategoryModbus.AreaUseToolGateway,
                        ];

                    List<IdCategoryModbus> idCategoryList = new();
                    idCategoryList.Clear();

                    // During transfer, the gateway list covers both the old and new layouts, and
                    // only the categories that this device actually has are kept, in the order
                    // written above.
                    foreach (IdCategoryModbus idCategory in idCategoriesGatewayClearList)
                    {
                        if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine, idCategory))
                        {
                            idCategoryList.Add(idCategory);
                        }
                    }

                    idCategories = idCategoryList.ToArray();
                }
                else if (CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine))
                {
                    idCategories = 
                    [
                        IdCategoryModbus.ParameterGatewayOld,
                        IdCategoryModbus.Parameter2GatewayOld,
                        IdCategoryModbus.TypeAxisStatusOld,
                        IdCategoryModbus.RegisterModeGatewayOld,
                        IdCategoryModbus.UnitGatewayOld,
                        IdCategoryModbus.ProductGatewayOld,
                    ];

                    IdCategoryModbus[] idCategoryAddition =
                        [
                        IdCategoryModbus.NumberAxisOld, 
                        IdCategoryModbus.AreaUseToolGatewayOld,
                        ];

                    List<IdCategoryModbus> idCategoryListExceptionType = new();
                    idCategoryListExceptionType.Clear();

                    idCategoryListExceptionType.AddRange(idCategories);

                    foreach(IdCategoryModbus idCategory in idCategoryAddition)
                    {
                        if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine, idCategory))
                        {
                            idCategoryListExceptionType.Add(idCategory);
                        }
                    }

                    idCategories = idCategoryListExceptionType.ToArray();
                }
                else
                {
                    // New-layout gateways always read these four categories, and each optional
                    // category below is appended only when it exists on the device.
                    idCategories = 
                    [
                        IdCategoryModbus.ParameterGateway,
                        IdCategoryModbus.ParameterHardwareMonitoring,
                        IdCategoryModbus.UnitGateway,
                        IdCategoryModbus.ProductGateway,
                    ];

                    List<IdCategoryModbus> idCategoryListNewType = new();
                    idCategoryListNewType.Clear();
                    idCategoryListNewType.AddRange(idCategories);

                    if(CheckExistenceIdCategory(temporaryVirtualSlaveMachine,IdCategoryModbus.TypeAxisCotrol))
                    {
                        idCategoryListNewType.Add(IdCategoryModbus.TypeAxisCotrol);
                    }

                    if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.AreaUseToolGateway))
                    {
                        idCategoryListNewType.Add(IdCategoryModbus.AreaUseToolGateway);
                    }

                    if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.NameGateway))
                    {
                        idCategoryListNewType.Add(IdCategoryModbus.NameGateway);
                    }

                    if (CheckExistenceIdCategory(temporaryVirtualSlaveMachine, IdCategoryModbus.OptionUnitControlType))
                    {
                        idCategoryListNewType.Add(IdCategoryModbus.OptionUnitControlType);
                    }

                    idCategories = idCategoryListNewType.ToArray();
                }
            }
            else if (TypeSlaveMachine.PusherDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
            {
                idCategories =
                [
                    IdCategoryModbus.ProductController,
                    IdCategoryModbus.ControlController,
                ];
            }
            else
            {
                //未サポートの仕様マシン
                throw new MessageTriggerProcessingException
                (
                    (ushort)CodeCancelHandling.NotSupportSpecificationMachine,
                    Properties.Resource_fll.MessageRequestParameter,
                    [
                    temporaryVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    GetCodeMachine(temporaryVirtualSlaveMachine),
                    temporaryVirtualSlaveMachine.TypeSlaveMachine.ToString(),
                    ]
                );
            }

            return idCategories;
        }

        /// <summary>
        /// 本シーケンスの保存対象外カテゴリ一覧を削除
        /// </summary>
        /// <param name="idCategories">カテゴリID一覧</param>
        private IdCategoryModbus[] RemoveIdCategoryExclusionSave(IdCategoryModbus[] idCategories)
        {
            // The copy is edited while the original array is looped over, so no exception is
            // raised for changing a collection during iteration. Remove drops only the first
            // match, but each duplicate occurrence triggers its own Remove.
            List<IdCategoryModbus> idCategorieList = new(idCategories);

            foreach (IdCategoryModbus idCategory in idCategories)
            {
                if(IsIdCategoryExclusionSave(idCategory))
                {
                    idCategorieList.Remove(idCategory);
                }
            }

            return idCategorieList.ToArray();
        }

        /// <summary>
        /// 本シーケンスの保存対象外カテゴリになるか判定
        /// </summary>
        /// <param name="idCategory">カテゴリID</param>
        /// <returns>true：保存対象外　false：保存対象</returns>
        private bool IsIdCategoryExclusionSave(IdCategoryModbus idCategory)
        {
            bool exclusionSave = false;

            // UnitGatewayOld and ProductGatewayOld are read from old-layout gateways but are never
            // saved; every other category is saved.
            if((IdCategoryModbus.UnitGatewayOld == idCategory) ||
                (IdCategoryModbus.ProductGatewayOld == idCategory))
            {
                exclusionSave = true;
            }

            return exclusionSave;
        }

        /// <summary>
        /// 指定ユーザ用パラメータのユーザ用パラメータデータを取得する
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="numberUserParameter">ユーザ用パラメータNo.</param>
        /// <param name="dictionaryRegister">レジスタ値辞書</param>
        /// <returns>ユーザ用パラメータデータ</returns>
        private string GetUserParameter
            (
            string idSequence,
            ushort numberUserParameter,
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister
            )
        {
            #region 処理
            string userParameter = string.Empty;
            uint? valueRegisterUserParameter = null;

            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            try
            {
                // An unknown parameter number throws here, and the catch below passes it on to the
                // caller.
                if (!informationAttributeParameterUser.ContainsKey(numberUserParameter))
                {
                    throw new MessageTriggerProcessingException((ushort)CodeCancelHandling.ParameterProcessingParameterNoNotFoyndRecord, Properties.Resource_fll.MessageRequestParameter, [numberUserParameter.ToString(),]);
                }

                valueRegisterUserParameter = 0;

                if (TypeSlaveMachine.ControllerDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.RoboCylinder == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    // Detail-series devices of either type use the register conversion. Only
                    // ControllerDriver also supports ElectricCylinder; any other series throws,
                    // and that exception is passed on to the caller.
                    if (temporaryVirtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.Detail)
                    {
                        valueRegisterUserParameter = GetValueRegisterDesignationNumberParameterUserControllerDriver(numberUserParameter, dictionaryRegister);

                        // The home return offset is stored unsigned, and its sign comes from the
                        // separate home return direction parameter: any non-zero direction flips
                        // the sign of the offset.
                        if(numberUserParameter == (ushort)NumberParameterUser.HomeReturnOffset)
                        {
                            if(GetValueRegisterDesignationNumberParameterUserControllerDriver((ushort)NumberParameterUser.HomeReturnDirection,dictionaryRegister) != 0)
                            {
                                // The register value is unsigned, so negating wraps it to its
                                // two's-complement pattern (for example 100 becomes 4294967196);
                                // the formatting step downstream is expected to read it as a
                                // signed value.
                                valueRegisterUserParameter = (uint)(valueRegisterUserParameter * -1);
                            }
                        }
                    }
                    else if (temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ControllerDriver &&
                        temporaryVirtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.ElectricCylinder)
                    {
                        valueRegisterUserParameter = GetUserParameterElecylinder(informationAttributeParameterUser[numberUserParameter], dictionaryRegister);
                    }
                    else
                    {
                        //未サポートシリーズ指定
                        throw new MessageTriggerProcessingException
                        (
                            (ushort)CodeCancelHandling.NotSupportSpecificationMachineSeriesClass,
                            Properties.Resource_fll.MessageRequestParameter,
                            [
                            temporaryVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                            GetCodeMachine(temporaryVirtualSlaveMachine),
                            temporaryVirtualSlaveMachine.SeriesSlaveMachine.ToString(),
                            ]
                        );
                    }
                }
                else if (TypeSlaveMachine.RoboPump == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    valueRegisterUserParameter = GetValueRegisterDesignationNumberParameterUserRoboPump(numberUserParameter, dictionaryRegister);
                }
                else if (TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    valueRegisterUserParameter = GetValueRegisterDesignationNumberParameterUserGateway(informationAttributeParameterUser[numberUserParameter], temporaryVirtualSlaveMachine, dictionaryRegister);
                }
                else if(TypeSlaveMachine.TransferDriver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
                {
                    valueRegisterUserParameter = GetUserParameterConveyorControlMotor(informationAttributeParameterUser[numberUserParameter], dictionaryRegister);
                }
                else
                {
                    //未サポートの仕様マシン
                    throw new MessageTriggerProcessingException
                    (
                        (ushort)CodeCancelHandling.NotSupportSpecificationMachine,
                        Properties.Resource_fll.MessageRequestParameter,
                        [
                        temporaryVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                        GetCodeMachine(temporaryVirtualSlaveMachine),
                        temporaryVirtualSlaveMachine.TypeSlaveMachine.ToString(),
                        ]
                    );
                }

                // Every supported branch assigns a value, so this is only false if a helper
                // returns null; in that case the result stays an empty string.
                if(valueRegisterUserParameter != null)
                {
                    // The attribute lookup is repeated on every branch; it is only safe because
                    // the ContainsKey check above has already passed.
                    userParameter = ExchangeFormatUserParameter(idSequence, informationAttributeParameterUser[numberUserParameter], (uint)valueRegisterUserParameter,true);
                }
            }
            catch
            {
                throw;
            }

            #endregion

            return userParameter;
        }

        /// <summary>
        /// 指定ユーザ用パラメータからコントローラ・アクチュエータに対応するレジスタ値を取得する
        /// </summary>
        /// <param name="numberUserParameter">ユーザ用パラメータ№</param>
        /// <param name="dictionaryRegister">レジスタ値辞書</param>
        /// <returns>対応するレジスタ値</returns>
        private uint GetValueRegisterDesignationNumberParameterUserControllerDriver
            (ushort numberUserParameter, 
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister)
        {
            // 処理
            string symbol = string.Empty;
            uint result = 0;

            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
            
            List<string> symbolList = new();
            symbolList.Clear();
            
            symbol = GetInformationSymbolControllerDriver(numberUserParameter, symbolList);

            //変換辞書にユーザ用パラメータ№が登録されていない場合
            if (0 == symbolList.Count)
            {
                if (Enum.IsDefined(typeof(SymbolRegisterParameterUserControllerDriverSetList1), numberUserParameter))
                {
                    // Parameters in this set read the second register entry (index 1); all other
                    // branches read entry 0.
                    result = GetSystemParameterRegister(symbol,1,dictionaryRegister);
                }
                else if (Enum.IsDefined(typeof(NumberParameterUserConvertCodePercentageControllerDriver), numberUserParameter))
                {
                    result = ExchangeSystemParameterPercentage(GetSystemParameterRegister(symbol, 0, dictionaryRegister));
                }
                else if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateControllerDriver), numberUserParameter))
                {
                    result = ExchangeSystemParameterCommunicationSpeed(GetSystemParameterRegister(symbol, 0, dictionaryRegister));
                }
                else if ((int)NumberParameterUser.HomeReturnDirection == numberUserParameter)
                {
                    result = (uint)GetHomeReturnDirection(symbol, 0, dictionaryRegister);
                }
                else if ((int)NumberParameterUser.UseOptionDcetControllerDriver == numberUserParameter)
                {
                    // The value is taken from the live ControlDriver register rather than from
                    // dictionaryRegister, and is reduced to 0 or 1 (zero stays 0, anything else
                    // becomes 1).
                    uint? informationRegisterSymbol =
                        GetInformationsRegister
                        (
                            temporaryVirtualSlaveMachine,
                            IdCategoryModbus.ControlDriver,
                            [Properties.Resource_fll.SymbolDcet,],
                            Properties.Resource_fll.MessageRequestParameter
                        )
                        [Properties.Resource_fll.SymbolDcet][0].Value;
                    if(informationRegisterSymbol == 0)
                    {
                        result = 0;
                    }
                    else
                    {
                        result = 1;
                    }
                }
                else
                {
                    result = GetSystemParameterRegister(symbol, 0, dictionaryRegister);
                }
            }
            else
            {
                result = GetValueParameterSymbols(symbol, symbolList);

                // For parameters with three states held in two bits, raw 2 maps to 0 and raw 3
                // maps to 2; raw 0 and 1 pass through unchanged.
                if(Enum.IsDefined(typeof(ParameterUserValueBitControllerDriver3Value2Bits), numberUserParameter))
                {
                    // The comparison is done on the decimal text of the value, so it behaves the
                    // same as comparing the numbers 2 and 3 directly.
                    string resultString = result.ToString();

                    if ((2).ToString() == resultString)
                    {
                        result = 0;
                    }
                    else if ((3).ToString() == resultString)
                    {
                        result = 2;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 指定ユーザ用パラメータからロボポンプに対応するレジスタ値を取得する
        /// </summary>
        /// <param name="numberUserParameter">ユーザ用パラメータ№</param>
        /// <param name="dictionaryRegister">レジスタ値辞書</param>
        /// <returns>対応するレジスタ値</returns>
        private uint GetValueRegisterDesignationNumberParameterUserRoboPump
            (ushort numberUserParameter,
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> dictionaryRegister)
        {
            // 処理
            string symbol = string.Empty;
            uint result = 0;

            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
            
            List<string> symbolList = new();
            symbolList.Clear();

            symbol = GetInformationSymbolRoboPump(numberUserParameter, symbolList);

            // 変換辞書にユーザ用パラメータ№が登録されていない場合
            if (0 == symbolList.Count)
            {
                if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateRoboPump), numberUserParameter))
                {
                    result = ExchangeSystemParameterCommunicationSpeed(GetSystemParameterRegister(symbol, 0, dictionaryRegister));
                }
                else
                {
                    result = GetSystemParameterRegister(symbol, 0, dictionaryRegister);
                }
            }
            else
            {
                result = GetValueParameterSymbols(symbol, symbolList);
            }

            return result;
        }

        /// <summary>
        /// ホームリターン方向取得
        /// </summary>
        /// <param name="symbol">シンボル名称</param>
        /// <param name="numberList">条件数</param>
        /// <param name="registers">レジスタ値配列</param>
        /// <returns>データ</returns>
        private HomeReturnDirection GetHomeReturnDirection
            (string symbol,int numberList ,Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> registers)
        {
            // The direction is decoded from the raw register read at the given list index; the
            // enum value is cast back to uint by the caller.
            uint systemParameterRegister = GetSystemParameterRegister(symbol, numberList, registers);
            return GetHomeReturnDirection(systemParameterRegister);
        }

        #endregion
    }
}

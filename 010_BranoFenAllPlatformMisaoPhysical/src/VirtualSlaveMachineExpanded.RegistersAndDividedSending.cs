using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 拡張版スレーブ機能の仮想化クラス
    /// </summary>
    public partial class VirtualSlaveMachineExpanded : VirtualSlaveMachine, IDisposable
    {
        /// <summary>
        /// 通信しない状態の情報IdMemberの生成
        /// </summary>
        /// <param name="registers">取得したレジスター</param>
        /// <returns>取得した情報IdMember</returns>
        private Dictionary<uint, uint[]> CreateInformationIdMemberNotCommunication(Dictionary<ushort, ushort> registers)
        {
            Dictionary<uint, uint[]> dictionaryIdMembers = new Dictionary<uint, uint[]>();
            dictionaryIdMembers.Clear();
            if (codeMajorIndexTable == CodeMajorIndexTable.Code0x00)
            {
                // Category records start after the eight-entry header and are read with a stride
                // equal to the number of category offset fields. This loop uses those fixed
                // positions, not the header's step field.
                for (ushort categoryIndex = 8; categoryIndex < (ushort)indexTable.GetLength(0); categoryIndex += (ushort)(Enum.GetNames(typeof(OffsetIndexTableCategoryIndex)).GetLength(0)))
                {
                    uint idCategory = indexTable[categoryIndex + (int)OffsetIndexTableCategoryIndex.IdCategory].Value.Value;
                    if (idCategory != 0)
                    {
                        ushort addressIdMember = (ushort)indexTable[categoryIndex + (int)OffsetIndexTableCategoryIndex.AddressStartIdMember].Value.Value;
                        List<uint> listIdMember = new List<uint>();
                        if (addressIdMember == 0)
                        {
                            // An id-member address of zero means the ids are simply 1 through the
                            // declared count. For example, a count of 3 gives ids 1, 2, 3.
                            for (ushort id = 1; id <= (ushort)indexTable[categoryIndex + (int)OffsetIndexTableCategoryIndex.CountMember].Value.Value; id++)
                            {
                                listIdMember.Add(id);
                            }
                        }
                        else
                        {
                            for (ushort id = 0; id < (ushort)indexTable[categoryIndex + (int)OffsetIndexTableCategoryIndex.CountMember].Value.Value; id++)
                            {
                                // Member ids sit two registers apart. Reading stops at the first
                                // missing address, so a category can hold fewer ids than its
                                // declared count.
                                if (!registers.Keys.Contains((ushort)(addressIdMember + id * 2)))
                                {
                                    break;
                                }
                                listIdMember.Add(registers[(ushort)(addressIdMember + id * 2)]);
                            }
                        }
                        // Throws if two records share a category id.
                        dictionaryIdMembers.Add(idCategory, listIdMember.ToArray());
                    }
                }
            }
            return dictionaryIdMembers;
        }
        
        /// <summary>
        /// アトリビュートカテゴリの構築
        /// </summary>
        /// <param name="informationIdMembers">保持している情報IdMember</param>
        private void ConstructAttributeCategory(Dictionary<uint, uint[]> informationIdMembers)
        {
            listAttributeCategory = new List<AttributeCategory>();
            listAttributeCategory.Clear();
            if (hasIndexTable)
            {
                int count = (int)(indexTable[(int)IndexHeaderIndexTable.CountList].Value);
                int countRecord = count;
                for (int index = 0; index < countRecord; index++)
                {
                    // Record position is the header length plus index times the step length from
                    // the header. For example, with a header of 8 entries and a step of 10, record
                    // 2 starts at 28.
                    int offset = Enum.GetNames(typeof(IndexHeaderIndexTable)).GetLength(0) + index * (int)(indexTable[(int)IndexHeaderIndexTable.CountMember].Value);
                    uint idCategory = indexTable[offset + (int)OffsetIndexTableCategoryIndex.IdCategory].Value.Value;
                    ushort addressIdMember = (ushort)(indexTable[offset + (int)OffsetIndexTableCategoryIndex.AddressStartIdMember].Value.Value);
                    ushort countIdMember = (ushort)(indexTable[offset + (int)OffsetIndexTableCategoryIndex.CountMember].Value.Value);
                    if (idCategory != 0)
                    {
                        // A record needs a non-null, non-zero member count, member index and name
                        // index. Records that fail this check, or that have id zero, fall through
                        // and reduce the expected category count.
                        if (indexTable[offset + (int)OffsetIndexTableCategoryIndex.CountMember].Value.HasValue && indexTable[offset + (int)OffsetIndexTableCategoryIndex.CountMember].Value != 0 && indexTable[offset + (int)OffsetIndexTableCategoryIndex.CountList].Value.HasValue && indexTable[offset + (int)OffsetIndexTableCategoryIndex.CountList].Value != 0 && indexTable[offset + (int)OffsetIndexTableCategoryIndex.AddressStartMember].Value.HasValue && indexTable[offset + (int)OffsetIndexTableCategoryIndex.AddressStartMember].Value != 0)
                        {
                            if (addressIdMember == 0)
                            {
                                List<uint> listIdMember = new List<uint>();
                                listIdMember.Clear();
                                for (uint id = 1; id <= countIdMember; id++)
                                {
                                    listIdMember.Add(id);
                                }
                                // Ids are sequential here, so the category is built at once, with
                                // no device read.
                                AddAttributeCategoryEntity(index, listIdMember.ToArray());
                            }
                            else
                            {
                                // Each member id takes two registers, so the register count to
                                // read is twice the id count.
                                countIdMember *= 2;
                                if (CanCommunicate)
                                {
                                    List<object> routeConstruction = new List<object>();
                                    routeConstruction.Clear();
                                    routeConstruction.Add(identifierConstruct);
                                    routeConstruction.Add(identifierGetInformationIdMember);
                                    if (dictionaryManagementIndexRecord.ContainsKey(routeConstruction))
                                    {
                                        dictionaryManagementIndexRecord.Add(routeConstruction, index);
                                    }
                                    else
                                    {
                                        dictionaryManagementIndexRecord[routeConstruction] = index;
                                    }
                                    // Each address in the id range is registered as a one-word
                                    // undefined register, so the reply values have somewhere to be
                                    // stored.
                                    for (ushort address = addressIdMember; address < (ushort)(addressIdMember + countIdMember); address++)
                                    {
                                        AttributeRegisterUndefined attributeRegister = new AttributeRegisterUndefined(sizeDataWord: 1);
                                        if (dictionaryInformationRegister.ContainsKey(address))
                                        {
                                            dictionaryInformationRegister[address] = new InformationRegister(attributeRegister, attributeRegister.SizeDataWord, idMember: 0, address);
                                        }
                                        else
                                        {
                                            dictionaryInformationRegister.Add(address, new InformationRegister(attributeRegister, attributeRegister.SizeDataWord, idMember: 0, address));
                                        }
                                    }
                                    ReadRegisters(routeConstruction, addressIdMember, countIdMember, isPriority: false);
                                }
                                else if (informationIdMembers != null && informationIdMembers.Keys.Contains(idCategory))
                                {
                                    // When the device cannot be reached, the ids come from the
                                    // table built earlier by
                                    // CreateInformationIdMemberNotCommunication. Categories
                                    // missing from it are skipped without reducing the count.
                                    AddAttributeCategoryEntity(index, informationIdMembers[idCategory]);
                                }
                            }
                            // Every record that reaches this point counts as an expected category,
                            // whichever branch ran.
                            continue;
                        }
                    }
                    // Only rejected records reach this decrement. Afterwards, count holds the
                    // number of categories that should appear in the list.
                    count--;
                }
                if (CanCommunicate)
                {
                    // タイムアウト処理の設定
                    Timer timeout = new Timer(new TimerCallback(ConstructTimerHandler), TypeConstructionVirtualSlaveMachineException.ConstructionAttributeCategory, TimeoutLocalReadRegister, Timeout.Infinite);
                    // Waits until every expected category has been added, or until the timer
                    // callback sets the construction exception after TimeoutLocalReadRegister.
                    while (exceptionConstruct == null && count != listAttributeCategory.Count)
                    {
                        // nop
                    }
                    // The timer is stopped before it is disposed, so it cannot fire after the wait
                    // has finished.
                    timeout.Change(Timeout.Infinite, Timeout.Infinite);
                    timeout.Dispose();
                }
            }
            // Proprietary categories are appended after the index-table categories, and this
            // happens whether or not an index table exists.
            if (arrayAttributeProprietaryRegisterCategory != null)
            {
                foreach (AttributeProprietaryRegisterCategory attributeProprietaryRegisterCategory in arrayAttributeProprietaryRegisterCategory)
                {
                    listAttributeCategory.Add(attributeProprietaryRegisterCategory);
                }
            }
        }
        
        /// <summary>
        /// アトリビュートカテゴリ実装クラスの追加
        /// </summary>
        /// <param name="indexRecord">インデックステーブルのレコードのインデックス</param>
        /// <param name="idMembers">アトリビュートメンバのIDメンバ</param>
        private void AddAttributeCategoryEntity(int indexRecord, uint[] idMembers)
        {
            AttributeCategoryEntity attributeCategory = null;
            int lengthIndexTable = (int)indexTable[(int)IndexHeaderIndexTable.CountMember].Value;     // カテゴリのレコード長
            if (codeMajorIndexTable == CodeMajorIndexTable.Code0x00)
            {   // RCに準拠したインデックステーブル
                int indexStartCategory = Enum.GetNames(typeof(IndexHeaderIndexTable)).GetLength(0) + indexRecord * lengthIndexTable;
                // The category is built only if the record's first field is non-zero, at least one
                // member id exists, and the member and name indexes are non-zero. Otherwise
                // nothing is added.
                if (indexTable[indexStartCategory].Value.HasValue && indexTable[indexStartCategory].Value != 0 && idMembers.GetLength(0) != 0 && indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.CountList].Value.HasValue && indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.CountList].Value != 0 && indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.AddressStartMember].Value.HasValue && indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.AddressStartMember].Value != 0)
                {
                    uint idCategory = indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.IdCategory].Value.Value;
                    ushort addressStart = (ushort)indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.CodeModelCategory].Value.Value;
                    ushort countMember = (ushort)idMembers.GetLength(0);
                    ushort indexMemberNumber = (ushort)indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.CountList].Value.Value;
                    ushort indexNameMessage = (ushort)indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.AddressStartMember].Value.Value;
                    ushort indexNameReserve = (ushort)indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.AddressStartIdMember].Value.Value;
                    ushort offsetIndexTableAssignmentInformation = (ushort)indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.AddressStartBitAccess].Value.Value;
                    ushort definitionNumber = (ushort)indexTable[indexStartCategory + (int)OffsetIndexTableCategoryIndex.SizeDataWord].Value.Value;
                    attributeCategory = new AttributeCategoryEntity(idCategory, addressStart, countMember, indexMemberNumber, indexNameMessage, indexNameReserve, offsetIndexTableAssignmentInformation, definitionNumber, idMembers);
                }
            }
            if (attributeCategory != null)
            {
                listAttributeCategory.Add(attributeCategory);
            }
        }

        /// <summary>
        /// レジスタの割り当て
        /// </summary>
        private void AllocateRegisters()
        {
            dictionaryManagementCategory = new Dictionary<uint, ManagementCategory>();
            dictionaryManagementCategory.Clear();
            ushort sizeDataWord = 0;
            List<AttributeRegisterWithInformationCategory> listAttributeRegisterWithInformationCategory = null;
            InformationRegister informationRegister = null;
            Dictionary<string, InformationRegister[]> dictionaryManageSymbol = null;
            Dictionary<string, InformationRegisterBit[]> dictionaryManagementIndexSymbol = null;
            Dictionary<uint, Dictionary<uint, AttributeRegister>> dictionaryCategoryNumberCategoryAttributeRegisterDictionary = new Dictionary<uint, Dictionary<uint, AttributeRegister>>();
            dictionaryCategoryNumberCategoryAttributeRegisterDictionary.Clear();
            List<AttributeCategory> listAttributeCategoryNotCount = new List<AttributeCategory>();
            listAttributeCategoryNotCount.Clear();
            // Registers are grouped by category and then by member id. When an id repeats within a
            // category, the first register keeps its place.
            foreach (AttributeRegisterFull attributeRegister in arrayAttributeRegister)
            {
                if (!dictionaryCategoryNumberCategoryAttributeRegisterDictionary.Keys.Contains((uint)attributeRegister.IdCategory))
                {
                    dictionaryCategoryNumberCategoryAttributeRegisterDictionary.Add((uint)attributeRegister.IdCategory, new Dictionary<uint, AttributeRegister>());
                    dictionaryCategoryNumberCategoryAttributeRegisterDictionary[(uint)attributeRegister.IdCategory].Clear();
                }
                if (!dictionaryCategoryNumberCategoryAttributeRegisterDictionary[(uint)attributeRegister.IdCategory].ContainsKey(attributeRegister.IdMember))
                {
                    dictionaryCategoryNumberCategoryAttributeRegisterDictionary[(uint)attributeRegister.IdCategory].Add(attributeRegister.IdMember, attributeRegister);
                }
            }
            // アトリビュートカテゴリの抽出
            foreach (AttributeCategory attributeCategory in listAttributeCategory)
            {
                if (0 < attributeCategory.CountMember)
                {
                    ushort addressRegister = attributeCategory.AddressStartMember; // アドレス
                    ushort addressBit = attributeCategory.AddressStartBitAccess;
                    dictionaryManageSymbol = new Dictionary<string, InformationRegister[]>();
                    dictionaryManageSymbol.Clear();
                    dictionaryManagementIndexSymbol = null;
                    if (dictionaryCategoryNumberCategoryAttributeRegisterDictionary.ContainsKey((uint)attributeCategory.IdCategory))
                    {
                        listAttributeRegisterWithInformationCategory = GetAttributeRegisterImplementCategory(attributeCategory, dictionaryCategoryNumberCategoryAttributeRegisterDictionary[(uint)attributeCategory.IdCategory]);
                        // A category repeats its member layout CountList times. Register and coil
                        // addresses keep increasing across the repeats.
                        for (int indexList = 0; indexList < (int)attributeCategory.CountList; indexList++)
                        {
                            foreach (AttributeRegisterWithInformationCategory attributeRegisterWithInformationCategory in listAttributeRegisterWithInformationCategory)
                            {
                                AttributeRegister attributeRegister = attributeRegisterWithInformationCategory.AttributeRegister;
                                // A non-zero category word size overrides the size of each
                                // register.
                                if (attributeCategory.SizeDataWord == 0)
                                {
                                    sizeDataWord = attributeRegister.SizeDataWord;
                                }
                                else
                                {
                                    sizeDataWord = (ushort)attributeCategory.SizeDataWord;
                                }
                                informationRegister = new InformationRegister(attributeRegister, sizeDataWord, attributeRegisterWithInformationCategory.IdMember, addressRegister);
                                if (dictionaryManagementIndexSymbol == null)
                                {
                                    dictionaryManagementIndexSymbol = new Dictionary<string, InformationRegisterBit[]>();
                                    dictionaryManagementIndexSymbol.Clear();
                                }
                                // Bits are walked from the highest down. SizeMinimumCommunication
                                // is the number of bits per word, as the 16-bit shifts below show.
                                // For example, a 2-word register gives indexBit 31 down to 0. With
                                // normal coil order, this maps to indexBitSort 0 up to 31.
                                for (int indexBit = SizeMinimumCommunication * sizeDataWord - 1; 0 <= indexBit; indexBit--)
                                {
                                    byte indexBitSort;
                                    if (isNormalOrderCoilAddress)
                                    {
                                        indexBitSort = (byte)(SizeMinimumCommunication * sizeDataWord - 1 - indexBit);
                                    }
                                    else
                                    {
                                        indexBitSort = (byte)indexBit;
                                    }
                                    // Only single-bit attributes get a coil address and a symbol
                                    // entry.
                                    if (informationRegister.AttributeBits != null && informationRegister.AttributeBits.Keys.Contains(indexBitSort) && informationRegister.AttributeBits[indexBitSort] != null && informationRegister.AttributeBits[indexBitSort].Size == 1)
                                    {
                                        // A category with no bit-access start address gives its
                                        // coils address zero.
                                        if (attributeCategory.AddressStartBitAccess != 0)
                                        {
                                            informationRegister.SetCoilAddress(indexBitSort, addressBit);
                                        }
                                        else
                                        {
                                            informationRegister.SetCoilAddress(indexBitSort, 0);
                                        }
                                        // Symbol arrays are created from the first list only, and
                                        // each is sized to CountList.
                                        if (indexList == 0 && !dictionaryManagementIndexSymbol.ContainsKey(informationRegister.AttributeBits[indexBitSort].Symbol))
                                        {
                                            dictionaryManagementIndexSymbol.Add(informationRegister.AttributeBits[indexBitSort].Symbol, new InformationRegisterBit[(int)attributeCategory.CountList]);
                                        }
                                        dictionaryManagementIndexSymbol[informationRegister.AttributeBits[indexBitSort].Symbol][indexList] = new InformationRegisterBit(addressRegister, indexBitSort);
                                        if (informationRegister.AttributeBits[indexBitSort].CanWrite)
                                        {
                                            // Writable coil addresses are recorded so that writes
                                            // can be checked against them.
                                            listAddressCoilCanWrite.Add(addressBit);
                                        }
                                    }
                                    // The coil address advances for every bit, even bits that are
                                    // not coils. Each register therefore uses word-size times 16
                                    // coil addresses.
                                    addressBit++;
                                }
                                // The next member starts right after this one, so empty-symbol
                                // members still take up address space.
                                addressRegister += informationRegister.SizeDataWord;
                                if (indexList == 0)
                                {
                                    // Symbols are fixed by the first list. Empty or repeated
                                    // symbols are left out of the symbol table and out of
                                    // dictionaryInformationRegister.
                                    if (attributeRegister.Symbol == string.Empty || dictionaryManageSymbol.ContainsKey(attributeRegister.Symbol))
                                    {
                                        continue;
                                    }
                                    dictionaryManageSymbol.Add(attributeRegister.Symbol, new InformationRegister[(int)attributeCategory.CountList]);
                                }
                                else if (!dictionaryManageSymbol.ContainsKey(attributeRegister.Symbol))
                                {
                                    continue;
                                }
                                dictionaryManageSymbol[attributeRegister.Symbol][indexList] = informationRegister;
                                for (int indexAttributeRegister = 0; indexAttributeRegister < informationRegister.SizeDataWord; indexAttributeRegister++)
                                {
                                    // Every word of a multi-word register maps to the same
                                    // InformationRegister. Add throws if an address is already
                                    // taken.
                                    dictionaryInformationRegister.Add((ushort)(informationRegister.Address + indexAttributeRegister), informationRegister);
                                }
                            }
                        }
                        lock (dictionaryManagementCategory)
                        {
                            // The stored end address is the last word used, which is one less than
                            // the next free address.
                            dictionaryManagementCategory.Add(attributeCategory.IdCategory, new ManagementCategory(attributeCategory, (ushort)(addressRegister - 1), dictionaryManageSymbol, dictionaryManagementIndexSymbol, UpdateRegisterPeriodSynchronization));
                        }
                    }
                }
                else
                {
                    // Categories with no members are collected here and removed after the loop,
                    // because the list cannot change while it is being enumerated.
                    listAttributeCategoryNotCount.Add(attributeCategory);
                }
            }
            foreach (AttributeCategory attributeCategory in listAttributeCategoryNotCount)
            {
                listAttributeCategory.Remove(attributeCategory);
            }
        }
        
        /// <summary>
        /// 指定したカテゴリに実装しているアトリビュートレジスタの取得
        /// </summary>
        /// <param name="attributeCategory">アトリビュートカテゴリ</param>
        /// <param name="dictionaryAttributeRegisterIdMember">アトリビュートレジスタの辞書(キー:IDメンバ/情報:アトリビュートレジスタ)</param>
        /// <returns>カテゴリの実装を構わすアトリビュートレジスタ</returns>
        private List<AttributeRegisterWithInformationCategory> GetAttributeRegisterImplementCategory(AttributeCategory attributeCategory, Dictionary<uint, AttributeRegister> dictionaryAttributeRegisterIdMember)
        {
            List<AttributeRegisterWithInformationCategory> listAttributeRegisterDependentCategory = new List<AttributeRegisterWithInformationCategory>();
            listAttributeRegisterDependentCategory.Clear();
            // Reserve registers are numbered in the order they appear within the category.
            byte indexReserveAttributeRegister = 0;
            ushort sizeDataWordCategoryNotDefine = attributeCategory.SizeDataWord;
            for (int idMembersIndex = 0; idMembersIndex < attributeCategory.IdMembers.GetLength(0); idMembersIndex++)
            {   // アトリビュートの統合
                if (dictionaryAttributeRegisterIdMember.Keys.Contains(attributeCategory.IdMembers[idMembersIndex]))
                {   // アトリビュートカテゴリにアトリビュートレジスタが実装されている
                    listAttributeRegisterDependentCategory.Add(new AttributeRegisterWithInformationCategory(dictionaryAttributeRegisterIdMember[attributeCategory.IdMembers[idMembersIndex]], attributeCategory.IdCategory, attributeCategory.IdMembers[idMembersIndex]));
                }
                else
                {   // アトリビュートレジスタが実装されていない
                    if (sizeDataWordCategoryNotDefine != 0)   // アトリビュートカテゴリにおけるアトリビュートレジスタサイズ定義が整数値であれば代替するレジスタを追加する
                    {
                        // Member id zero is treated as a reserve area and gets a numbered reserve
                        // register.
                        if (attributeCategory.IdMembers[idMembersIndex] == 0)
                        {   // スレーブ装置の仕様による文字列領域として解釈
                            listAttributeRegisterDependentCategory.Add(new AttributeRegisterWithInformationCategory(new AttributeRegisterReserve(indexReserveAttributeRegister, sizeDataWordCategoryNotDefine), attributeCategory.IdCategory, attributeCategory.IdMembers[idMembersIndex]));
                            indexReserveAttributeRegister++;
                        }
                        else
                        {   // 渡されたアトリビュートカテゴリに含まれているアトリビュートメンバでアトリビュートレジスタの実装がなかった定義不定のレジスタ
                            listAttributeRegisterDependentCategory.Add(new AttributeRegisterWithInformationCategory(new AttributeRegisterUndefined(sizeDataWordCategoryNotDefine), attributeCategory.IdCategory, attributeCategory.IdMembers[idMembersIndex]));
                        }
                    }
                    else
                    {   // 置き換えるアトリビュートレジスタが存在しないため、仮に定義不定のレジスタで存在していることとする
                        // With no category word size, this member and all later ones become
                        // one-word undefined registers. The index reaches the end, so the outer
                        // loop also ends.
                        while (idMembersIndex < attributeCategory.IdMembers.GetLength(0))
                        {
                            listAttributeRegisterDependentCategory.Add(new AttributeRegisterWithInformationCategory(new AttributeRegisterUndefined(1), attributeCategory.IdCategory, attributeCategory.IdMembers[idMembersIndex]));
                            idMembersIndex++;
                        }
                    }
                }
            }
            return listAttributeRegisterDependentCategory;
        }

        /// <summary>
        /// 通信しない状態のデータの設定
        /// </summary>
        /// <param name="registers">取得したレジスター</param>
        private void SetDataRegistersNotCommunication(Dictionary<ushort, ushort> registers)
        {
            // The keys are copied because the loop removes entries from registers.
            foreach (ushort address in new List<ushort>(registers.Keys))
            {
                if (dictionaryInformationRegister.Keys.Contains(address))
                {
                    // Consumed addresses are removed, so values left in registers afterwards had
                    // no matching register.
                    if (dictionaryInformationRegister[address].SizeDataWord == 1)
                    {
                        dictionaryInformationRegister[address].SetValue(registers[address]);
                        registers.Remove(address);
                    }
                    else
                    {
                        // A two-word register may be reached through either of its addresses. The
                        // pair is worked out from the register's start address.
                        ushort indexFirst = address;
                        ushort indexSecond = address;
                        if (address == dictionaryInformationRegister[address].Address)
                        {
                            indexSecond++;
                        }
                        else
                        {
                            indexFirst--;
                        }
                        if (registers.Keys.Contains(indexFirst) && registers.Keys.Contains(indexSecond))
                        {
                            // The high word comes first. For example, 0x1234 at the start address
                            // and 0x5678 at the next gives 0x12345678. If either word is missing,
                            // the value stays unset and both entries remain.
                            dictionaryInformationRegister[address].SetValue(((uint)registers[indexFirst] << SizeMinimumCommunication) | registers[indexSecond]);
                            registers.Remove(indexFirst);
                            registers.Remove(indexSecond);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 送信パケット設定(拡張版スレーブ機能固有)の生成
        /// </summary>
        /// <param name="route">ユニークなID</param>
        /// <param name="isPriority">優先するかどうか</param>
        /// <returns>送信パケット設定(拡張版スレーブ機能固有)</returns>
        private SettingsSendPacketModbus GetInstanceSettingsSendPacketModbus(List<object> route, bool isPriority)
        {
            List<object> listRouteConversion = new List<object>();
            listRouteConversion.Clear();
            listRouteConversion.AddRange(route);
            listRouteConversion.Add(identifierCommunication);
            SettingsSendPacketModbus settingsSendPacketModbus = new SettingsSendPacketModbus(listRouteConversion, addressSlave);
            // Periodic-synchronization routes always get priority 1, whatever the caller asks for.
            // Other routes get 0 when isPriority is set.
            if (listRouteConversion.Contains(identifierPeriodSynchronization))
            {
                settingsSendPacketModbus.Priority = 1;
            }
            else
            {
                settingsSendPacketModbus.Priority = isPriority ? 0 : 1;
            }
            return settingsSendPacketModbus;
        }

        /// <summary>
        /// コントローラとの通信が可能そうなデータ処理数の取得
        /// </summary>
        /// <param name="sizePacketTotalLimit">パケットサイズの上限値</param>
        /// <param name="sizeDataCommandFixation">コマンドによって決まる固定サイズ</param>
        /// <param name="sizeByteTypeData">データの種類ごとのサイズ</param>
        /// <returns>コントローラとの通信が可能そうなデータ処理数</returns>
        private ushort GetCountDataMaxCanCommunicationController(ushort sizePacketTotalLimit, int sizeDataCommandFixation, int sizeByteTypeData)
        {
            // The result is the number of data items that fit once the command's fixed bytes and
            // framing are subtracted. RTU reserves 2 bytes and other frames reserve 6.
            ushort sizePacketWithoutParameterCountData = (ushort)(sizePacketTotalLimit - sizeDataCommandFixation);
            if (modbus.MessageFrameModbus == MessageFrameModbus.Rtu)
            {
                sizePacketWithoutParameterCountData -= 2;
            }
            else
            {
                sizePacketWithoutParameterCountData -= 6;
            }
            // A step size of zero is treated as one byte.
            return (ushort)(sizePacketWithoutParameterCountData / (sizeByteTypeData == 0 ? 1 : sizeByteTypeData));
        }

        /// <summary>
        /// 保持レジスタ読み出しの分割送信
        /// </summary>
        /// <param name="managementInformationRead">読み出しの管理データ</param>
        /// <param name="isPriority">優先するかどうか</param>
        private void SendDivideReadHoldingRegister(ManagementInformationRead managementInformationRead, bool isPriority)
        {
            InformationCodeFunctionModbus informationCodeFunctionModbus = modbus.GetInformationCodeFunctionModbus(CodeFunctionModbus.CodeReadHoldingRegisters);
            SettingsSendPacketModbus settingsSendPacketModbus = null;
            ushort? addressStart = null;
            ushort sizeDataWordTotal = 0;
            // A read is limited by the controller's send buffer, because the controller sends the
            // response.
            ushort countDataMax = GetCountDataMaxCanCommunicationController(sizeSendBufferSideController, informationCodeFunctionModbus.LengthMinimumResponse, informationCodeFunctionModbus.LengthStepResponse);
            // Every packet of the read is registered before a response is handled, or a fast
            // response to the first packet would be taken as the last one of the read.
            lock (dictionaryManagementInformationRead)
            for (int index = 0; index < managementInformationRead.AddressSorted.GetLength(0); index++)
            {
                ushort address = managementInformationRead.AddressSorted[index];
                if (addressStart == null)
                {
                    addressStart = address;
                }
                sizeDataWordTotal += managementInformationRead.InformationRegisterUpdateEstimated[address].SizeDataWord;
                bool isSend = false;
                if (index < managementInformationRead.AddressSorted.GetLength(0) - 1)
                {
                    ushort addressNext = managementInformationRead.AddressSorted[index + 1];
                    // A packet is closed when adding the next register would go over the limit.
                    // For example, with a limit of 124 words, 123 words already queued and a
                    // two-word next register, this packet is sent.
                    if (countDataMax < sizeDataWordTotal + managementInformationRead.InformationRegisterUpdateEstimated[addressNext].SizeDataWord)
                    {
                        isSend = true;
                    }
                    else if (managementInformationRead.ManagementIdCategory.Keys.Contains(addressNext))
                    {
                        isSend = true;
                    }
                }
                else
                {
                    isSend = true;
                }
                if (isSend)
                {
                    settingsSendPacketModbus = GetInstanceSettingsSendPacketModbus(managementInformationRead.Route, isPriority);
                    settingsSendPacketModbus.Route.Add(settingsSendPacketModbus.Route);
                    lock (dictionaryManagementInformationRead)
                    {
                        dictionaryManagementInformationRead.Add(settingsSendPacketModbus.Route, managementInformationRead);
                    }
                    // Reads made during construction use the connecting timeout.
                    if (settingsSendPacketModbus.Route.Contains(identifierConstruct))
                    {
                        settingsSendPacketModbus.Timeout = GetTimeTimeoutUnicastConnecting(TimeoutUnicastConnecting);
                    }
                    // The packet length is the sum of the register sizes in it, not the address
                    // span.
                    modbus.SendReadHoldingRegister(settingsSendPacketModbus, (ushort)addressStart, sizeDataWordTotal);
                    addressStart = null;
                    sizeDataWordTotal = 0;
                }
            }
        }
        
        /// <summary>
        /// パラメータ設定の送信
        /// </summary>
        /// <param name="managementInformationTransfer">パラメータ設定に関するアトリビュート管理情報</param>
        /// <param name="isPriority">優先するかどうか</param>
        private void SendDividePresetMultipleRegisters(ManagementInformationTransfer managementInformationTransfer, bool isPriority)
        {
            InformationCodeFunctionModbus informationCodeFunctionModbus = modbus.GetInformationCodeFunctionModbus(CodeFunctionModbus.CodePresetMultipleRegisters);
            SettingsSendPacketModbus settingsSendPacketModbus = null;
            ushort? addressStart = null;
            List<ushort> listDataTransfer = new List<ushort>();
            listDataTransfer.Clear();
            // A write is limited by the controller's receive buffer, because the request carries
            // the data.
            ushort countDataMax = GetCountDataMaxCanCommunicationController(sizeReceiveBufferSideController, informationCodeFunctionModbus.LengthMinimumRequest, informationCodeFunctionModbus.LengthStepRequest);
            // The response handler takes the same lock, so it does not change the dictionary while
            // packets are added to it.
            lock (identifierCommunication)
            for (int index = 0; index < managementInformationTransfer.AddressSorted.GetLength(0); index++)
            {
                ushort address = managementInformationTransfer.AddressSorted[index];
                if (addressStart == null)
                {
                    addressStart = address;
                }
                // Each address contributes its words, high word first, as built by
                // GetDictionaryDataTransferManageAddress.
                listDataTransfer.AddRange(managementInformationTransfer.DictionaryManagementDataTransfer[address]);
                bool isSend = false;
                if (index < managementInformationTransfer.AddressSorted.GetLength(0) - 1)
                {
                    ushort addressNext = managementInformationTransfer.AddressSorted[index + 1];
                    if (countDataMax < listDataTransfer.Count + managementInformationTransfer.DictionaryManagementDataTransfer[addressNext].Count)
                    {
                        isSend = true;
                    }
                    else
                    {
                        ushort addressNextCheck = addressNext;
                        int? addressAssumedNext = (int?)addressStart + listDataTransfer.Count;
                        // A write needs consecutive addresses. For example, a packet starting at
                        // 200 holding 3 words expects 203 next, and any other address starts a new
                        // packet.
                        if (addressNextCheck != (ushort)addressAssumedNext.Value)
                        {
                            isSend = true;
                        }
                    }
                }
                else
                {
                    isSend = true;
                }
                if (isSend)
                {
                    settingsSendPacketModbus = GetInstanceSettingsSendPacketModbus(managementInformationTransfer.Route, isPriority);
                    settingsSendPacketModbus.Route.Add(settingsSendPacketModbus.Route);
                    dictionaryManagementInformationTransfer.Add(settingsSendPacketModbus.Route, managementInformationTransfer);
                    modbus.SendPresetMultipleRegisters(settingsSendPacketModbus, (ushort)addressStart, listDataTransfer.ToArray());
                    addressStart = null;
                    listDataTransfer.Clear();
                }
            }
        }

        /// <summary>
        /// 値リストに対するカテゴリとアドレスの辞書生成
        /// </summary>
        /// <param name="idCategory">アトリビュートカテゴリ</param>
        /// <param name="data">設定する値</param>
        /// <returns>取得した辞書</returns>
        private Dictionary<ushort, List<ushort>> GetDictionaryDataTransferManageAddress(uint idCategory, Dictionary<string, uint?[]> data)
        {
            Dictionary<ushort, List<ushort>> dictionaryDataTransfer = new Dictionary<ushort, List<ushort>>();
            dictionaryDataTransfer.Clear();
            ushort address = 0;
            lock (dictionaryManagementCategory)
            {
                if (dictionaryManagementCategory.Keys.Contains(idCategory))
                {
                    foreach (string symbol in data.Keys)
                    {
                        if (dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol.Keys.Contains(symbol))
                        {
                            // A value array may be shorter than CountList. A longer array throws.
                            if (data[symbol].GetLength(0) <= dictionaryManagementCategory[idCategory].CountList)
                            {
                                for (int index = 0; index < data[symbol].GetLength(0); index++)
                                {
                                    // Null entries and registers that cannot be written are
                                    // skipped without an error.
                                    if (data[symbol][index] != null && dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol[symbol][index].CanWrite)
                                    {
                                        address = dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol[symbol][index].Address;
                                        // Throws if the same address is given twice.
                                        dictionaryDataTransfer.Add(address, new List<ushort>());
                                        dictionaryDataTransfer[address].Clear();
                                        ushort sizeDataWord = dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol[symbol][index].SizeDataWord;
                                        if(!dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol[symbol][index].CheckValue((uint)(data[symbol][index])))
                                        {
                                            // A value the register rejects aborts the whole call,
                                            // and no data is returned.
                                            throw new ArgumentOutOfRangeException();
                                        }
                                        // Words are emitted high word first. For example,
                                        // 0x12345678 with size 2 gives 0x1234, then 0x5678.
                                        for (int indexDataTransfer = sizeDataWord - 1; 0 <= indexDataTransfer; indexDataTransfer--)
                                        {
                                            dictionaryDataTransfer[address].Add((ushort)((data[symbol][index] >> (indexDataTransfer * SizeMinimumCommunication)) & 0xFFFF));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                throw new ArgumentOutOfRangeException();
                            }
                        }
                        else
                        {
                            // An unknown symbol throws. An unknown category returns an empty
                            // dictionary without throwing.
                            throw new ArgumentOutOfRangeException();
                        }
                    }
                }
            }
            return dictionaryDataTransfer;
        }

        /// <summary>
        /// アクチュエータArEGエリア指定情報の妥当性確認
        /// </summary>
        /// <param name="area">アクチュエータArEGエリア指定情報</param>
        /// <param name="typeArea">強制的に判断する対象のエリアタイプ</param>
        /// <returns>判定結果</returns>
        private bool CheckAreaInformationActuatorAreg(AreaInformationActuatorAreg area, TypeAreaInformationActuatorAreg typeArea)
        {
            bool result = false;
            // Only Parameter and MaintenanceExcludeA2 can return true. Every other type gives false.
            if (typeArea == TypeAreaInformationActuatorAreg.Parameter)
            {
                if (area == AreaInformationActuatorAreg.Parameter1 || area == AreaInformationActuatorAreg.Parameter2 || area == AreaInformationActuatorAreg.Parameter3 || area == AreaInformationActuatorAreg.Parameter4 || area == AreaInformationActuatorAreg.Parameter5 || area == AreaInformationActuatorAreg.Parameter6)
                {
                    result = true;
                }
            }
            else if (typeArea == TypeAreaInformationActuatorAreg.MaintenanceExcludeA2)
            {
                if(area == AreaInformationActuatorAreg.MaintenanceA1 || area == AreaInformationActuatorAreg.MaintenanceB1 || area == AreaInformationActuatorAreg.MaintenanceB2)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// FRAMへの書き込みで送信するデータの取得
        /// </summary>
        /// <param name="area">アクチュエータArEGエリア指定情報</param>
        /// <param name="data">入力するデータ</param>
        /// <returns>FRAMへの書き込みで送信するデータ</returns>
        private byte[] GetDataWriteBufferAreaEncoderFram(AreaInformationActuatorAreg area, byte[] data)
        {
            // Data longer than 128 bytes throws. Shorter data is padded with zeros to exactly 128
            // bytes.
            if (128 < data.GetLength(0))
            {
                throw new ArgumentOutOfRangeException();
            }
            List<byte> listDataWriteBufferAreaEncoderFram = new List<byte>();
            listDataWriteBufferAreaEncoderFram.Clear();
            listDataWriteBufferAreaEncoderFram.AddRange(data);
            for (int index = listDataWriteBufferAreaEncoderFram.Count; index < 128; index++)
            {
                listDataWriteBufferAreaEncoderFram.Add(0);
            }
            return listDataWriteBufferAreaEncoderFram.ToArray();
        }
        
        /// <summary>
        /// アクチュエータArEGのパラメータ制御コードの変換
        /// </summary>
        /// <param name="code">アクチュエータArEGのパラメータ制御コード</param>
        /// <returns>アクチュエータArEGのパラメータ制御コードのバイト配列</returns>
        private byte[] ConvertCodeUniqueEncoderAregParameterControl(CodeUniqueEncoderAregParameterControl code)
        {
            // The code is written big-endian. For example, 0x01020304 gives 01 02 03 04.
            return new byte[] { (byte)(((uint)code >> 24) & 0xFF), (byte)(((uint)code >> 16) & 0xFF), (byte)(((uint)code >> 8) & 0xFF), (byte)((uint)code & 0xFF) };
        }

        /// <summary>
        /// 渡したリストに対応するユニークな名称のリストを含んだリストの取得
        /// </summary>
        /// <param name="listRouteOriginal">渡したリストに対して、ユニークな名称のリストを含んでいるか確認するリストリスト</param>
        /// <param name="routeCopy">ユニークな名称リストのコピー</param>
        /// <returns>取得したユニークな名称リストを含んだリスト</returns>
        private List<object> GetRouteOriginal(List<List<object>> listRouteOriginal, List<object> routeCopy)
        {
            List<object> listSearch = null;
            foreach (List<object> listCheck in listRouteOriginal)
            {
                // Returns the first listed route that routeCopy contains, or null if there is
                // none.
                if (routeCopy.Contains(listCheck))
                {
                    listSearch = listCheck;
                    break;
                }
            }
            return listSearch;
        }
    }
}

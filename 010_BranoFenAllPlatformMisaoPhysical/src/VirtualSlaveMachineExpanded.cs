using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using PhysicalTargetVirtualizationLayerLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 仮想スレーブ機クラス(拡張クラス)
  /// </summary>
  public partial class VirtualSlaveMachineExpanded : VirtualSlaveMachine, IDisposable
  {
    #region メソッド

    /// <summary>
    /// レジスタ群読み取り送信
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="address">先頭アドレス[0～999]</param>
    /// <param name="count">個数</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void ReadRegisters(List<object> route, ushort address, ushort count, bool isPriority)
    {
      // Reads are allowed while disconnected only when the route already carries
      // identifierConstruct.
      if (!isConnect && !route.Contains(identifierConstruct))
      {
        throw new InvalidOperationException();
      }
      // A registered entry whose Address differs from its key marks the inner word of a multi-word
      // register. Starting a read there would split the value, so it is rejected.
      if (dictionaryInformationRegister.Keys.Contains(address) && (dictionaryInformationRegister[address].Address != address))
      {
        throw new ArgumentOutOfRangeException();
      }
      if (count == 0)
      {
        throw new ArgumentOutOfRangeException();
      }

      uint? _idCategoryCurrent = null;
      ushort _address = address;
      InformationRegister _informationRegister = null;
      ushort _sizeWord = 0;
      Dictionary<ushort, uint?> _dictionaryMessageIssued = [];
      _dictionaryMessageIssued.Clear();
      Dictionary<ushort, InformationRegister> _dictionaryInformationRegisterRead = [];
      _dictionaryInformationRegisterRead.Clear();
      List<object> _route = [];
      _route.Clear();
      _route.AddRange(route);
      // The list is appended to itself as its own last element, so the route holds a reference to
      // this request's list. Any check of the route for identifierConstruct must come after this
      // step and looks only at the caller's elements.
      _route.Add(route);
      if (!_route.Contains(identifierConstruct))
      {
        // Here count is the number of registers, not words. A two-word register uses one count but
        // advances the address by two, so the words covered can exceed count.
        while (0 < count)
        {
          if (!dictionaryInformationRegister.Keys.Contains(_address))
          {
            // An unregistered address is given a size. An even address is treated as the low half
            // of a two-word register unless address+1 is itself registered, in which case it takes
            // one word so the next register is not overlapped. Example: 10 free and 11 registered
            // gives 10 one word; 10 and 11 both free gives 10 two words and the next step is 12.
            if (_address % 2 == 0)
            {
              if (dictionaryInformationRegister.ContainsKey((ushort)(_address + 1)))
              {
                _sizeWord = 1;
              }
              else
              {
                _sizeWord = 2;
              }
            }
            else
            {
              _sizeWord = 1;
            }
            _informationRegister = new InformationRegister(new AttributeRegisterUndefined(_sizeWord), _sizeWord, 0, _address);
            // A new message with no category starts at the first address and again each time the
            // walk leaves a categorised run for an unregistered address. Consecutive unregistered
            // addresses stay in the same message.
            if ((_idCategoryCurrent != null) || (_address == address))
            {
              _idCategoryCurrent = null;
              _dictionaryMessageIssued.Add(_address, null);
            }
          }
          else
          {
            _sizeWord = dictionaryInformationRegister[_address].SizeDataWord;
            _informationRegister = dictionaryInformationRegister[_address];
            // A category is looked up only at the start of a categorised run. Later registered
            // addresses inherit it even when they fall past that category's end address, until an
            // unregistered address resets it to null.
            if (_idCategoryCurrent == null)
            {
              lock (dictionaryManagementCategory)
              {
                foreach (uint _idCategory in dictionaryManagementCategory.Keys)
                {
                  // The first category in dictionary enumeration order whose start..end range
                  // holds the address wins. If none matches, _idCategoryCurrent stays null and the
                  // search runs again on the next registered address.
                  if ((dictionaryManagementCategory[_idCategory].AddressStartMember <= _address) && (_address <= dictionaryManagementCategory[_idCategory].AddressEndMember))
                  {
                    _idCategoryCurrent = _idCategory;
                    _dictionaryMessageIssued.Add(_address, _idCategoryCurrent);
                    break;
                  }
                }
              }
            }
          }
          _dictionaryInformationRegisterRead.Add(_address, _informationRegister);
          _address += _sizeWord;
          count--;
        }
      }
      else
      {
        for (uint _index = 0; _index < count; _index++)
        {
          _dictionaryInformationRegisterRead.Add((ushort)(address + _index), new InformationRegister(new AttributeRegisterUndefined(1), 1, 0, (ushort)(address + _index)));
        }
        _dictionaryMessageIssued.Add(address, null);
      }
      // Splitting into packets that fit the buffer is left to SendDivideReadHoldingRegister.
      // _dictionaryMessageIssued gives the start address and category of each message group.
      SendDivideReadHoldingRegister(new ManagementInformationRead(_route, _dictionaryMessageIssued, _dictionaryInformationRegisterRead), isPriority);
    }

    /// <summary>
    /// レジスタ群転送送信
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="data">登録データ</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    /// <exception cref="ArgumentException"></exception>
    public void TransferRegisters(List<object> route, uint idCategory, Dictionary<string, uint?[]> data, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      lock (dictionaryManagementCategory)
      {
        if (!dictionaryManagementCategory.Keys.Contains(idCategory))
        {
          throw new ArgumentOutOfRangeException();
        }
      }

      // Each key is a start address and each value holds the words to write there in send order.
      // An empty result means no symbol in data matched the category, which is reported as
      // ArgumentException.
      Dictionary<ushort, List<ushort>> _dictionaryDataTransferManageAddress = GetDictionaryDataTransferManageAddress(idCategory, data);

      List<object> _route = [];
      _route.Clear();
      _route.AddRange(route);
      if (0 != _dictionaryDataTransferManageAddress.Keys.Count())
      {
        SendDividePresetMultipleRegisters(new ManagementInformationTransfer(_route, _dictionaryDataTransferManageAddress), isPriority);
      }
      else
      {
        throw new ArgumentException();
      }
    }

    /// <summary>
    /// レジスタ転送送信
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="address">アドレス[0～999]</param>
    /// <param name="value">値</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void TransferRegister(List<object> route, ushort address, uint value, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      if (dictionaryInformationRegister.Keys.Contains(address) && (dictionaryInformationRegister[address].Address != address))
      {
        throw new ArgumentOutOfRangeException();
      }

      Dictionary<ushort, List<ushort>> _dictionaryRegisterTransferManageAddress = new Dictionary<ushort, List<ushort>> { };
      _dictionaryRegisterTransferManageAddress.Clear();
      _dictionaryRegisterTransferManageAddress.Add(address, []);
      _dictionaryRegisterTransferManageAddress[address].Clear();
      if (dictionaryInformationRegister.Keys.Contains(address))
      {
        // For a registered address the value must pass that register's own range check. Words are
        // then emitted from the most significant end. Example: a two-word register with 0x12345678
        // sends 0x1234 then 0x5678, assuming SizeMinimumCommunication is 16, which the 0xFFFF mask
        // implies.
        if (!dictionaryInformationRegister[address].CheckValue(value))
        {
          throw new ArgumentOutOfRangeException();
        }
        for (int _count = dictionaryInformationRegister[address].SizeDataWord - 1; _count >= 0; _count--)
        {
          _dictionaryRegisterTransferManageAddress[address].Add((ushort)((value >> (_count * SizeMinimumCommunication)) & 0xFFFF));
        }
      }
      else
      {
        // An unregistered address is written as a single word, so any value above 0xFFFF cannot be
        // sent.
        if (0xFFFF < value)
        {
          throw new ArgumentOutOfRangeException();
        }
        _dictionaryRegisterTransferManageAddress[address].Add((ushort)value);
      }

      List<object> _route = [];
      _route.Clear();
      _route.AddRange(route);
      SendDividePresetMultipleRegisters(new ManagementInformationTransfer(_route, _dictionaryRegisterTransferManageAddress), isPriority);
    }

    /// <summary>
    /// レジスタ転送・読み取り送信
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idCategoryTransfer">パターン登録カテゴリーID</param>
    /// <param name="dataTransfer">パターン登録データ</param>
    /// <param name="idCategoryRead">パターン結果読み取りカテゴリーID</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="SizeDataCommunicationException"></exception>
    public void TransferReadRegisters(List<object> route, uint idCategoryTransfer, Dictionary<string, uint?[]> dataTransfer, uint idCategoryRead, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      lock (dictionaryManagementCategory)
      {
        if (!dictionaryManagementCategory.Keys.Contains(idCategoryRead) ||
            !dictionaryManagementCategory.Keys.Contains(idCategoryTransfer))
        {
          throw new ArgumentOutOfRangeException();
        }
      }
      // The read and transfer categories must differ, since one combined read/write request
      // carries both.
      if (idCategoryRead == idCategoryTransfer)
      {
        throw new ArgumentException();
      }

      InformationCodeFunctionModbus _informationCodeFunctionModbus = modbus.GetInformationCodeFunctionModbus(CodeFunctionModbus.CodeReadWriteRegisters);
      int _sizeDataWordRead = 0;
      lock (dictionaryManagementCategory)
      {
        // This is the inclusive word count of the read category. Example: start 100 and end 109
        // give 109 - (100 - 1) = 10 words.
        _sizeDataWordRead = dictionaryManagementCategory[idCategoryRead].AddressEndMember - (dictionaryManagementCategory[idCategoryRead].AddressStartMember - 1);
      }
      // The read result comes back in the controller's response, so its size is limited by the
      // controller's send buffer. The write data travels in the request and is limited by its
      // receive buffer, further down.
      int _sizeMaxDataCommunicationRead = GetCountDataMaxCanCommunicationController(sizeSendBufferSideController, _informationCodeFunctionModbus.LengthMinimumResponse, _informationCodeFunctionModbus.LengthStepResponse);
      if (_sizeMaxDataCommunicationRead < _sizeDataWordRead)
      {
        throw new SizeDataCommunicationException(DirectionCommunication.Request, _sizeMaxDataCommunicationRead, _sizeDataWordRead);
      }

      Dictionary<ushort, uint?> _dictionaryMessageIssued = new Dictionary<ushort, uint?> { };
      _dictionaryMessageIssued.Clear();
      Dictionary<ushort, InformationRegister> _dictionaryInformationRegister = new Dictionary<ushort, InformationRegister> { };
      _dictionaryInformationRegister.Clear();
      ushort _addressStartRead = 0;
      ushort _addressEndRead = 0;
      lock (dictionaryManagementCategory)
      {
        _dictionaryMessageIssued.Add(dictionaryManagementCategory[idCategoryRead].AddressStartMember, idCategoryRead);
        _addressStartRead = dictionaryManagementCategory[idCategoryRead].AddressStartMember;
        _addressEndRead = dictionaryManagementCategory[idCategoryRead].AddressEndMember;
      }
      // The whole read category is mapped: registered entries keep their own size, and gaps become
      // undefined one-word registers. Each address in the map is the start of a register.
      while (_addressStartRead <= _addressEndRead)
      {
        InformationRegister _informationRegister = null;
        ushort _sizeDataWord = 1;
        if (dictionaryInformationRegister.Keys.Contains(_addressStartRead))
        {
          _sizeDataWord = dictionaryInformationRegister[_addressStartRead].SizeDataWord;
          _informationRegister = dictionaryInformationRegister[_addressStartRead];
        }
        else
        {
          _informationRegister = new InformationRegister(new AttributeRegisterUndefined(_sizeDataWord), _sizeDataWord, 0, _addressStartRead);
        }
        _dictionaryInformationRegister.Add(_addressStartRead, _informationRegister);
        _addressStartRead += _sizeDataWord;
      }

      Dictionary<ushort, List<ushort>> _dictionaryDataTransferManageAddress = GetDictionaryDataTransferManageAddress(idCategoryTransfer, dataTransfer);
      if (_dictionaryDataTransferManageAddress.Keys.Count == 0)
      {
        throw new ArgumentException();
      }
      // Transfer blocks are joined in ascending address order, and each block must begin exactly
      // where the previous one ended, because the read/write function takes a single contiguous
      // write range. Example: block 200 with 2 words followed by block 203 is rejected.
      List<ushort> _listKey = new List<ushort>(_dictionaryDataTransferManageAddress.Keys);
      _listKey.Sort();
      ushort _addressStartTransfer = 0;
      ushort _addressEndTransfer = 0;
      List<ushort> _listDataWrite = new List<ushort> { };
      _listDataWrite.Clear();
      foreach (ushort _key in _listKey)
      {
        // A start of 0 is used as "not set yet". If the first key is 0, the next key is also taken
        // as a new start rather than checked for contiguity.
        if (_addressStartTransfer == 0)
        {
          // _addressEndTransfer keeps the first write address, and that is what is passed as the
          // write start. _addressStartTransfer then advances as the expected next address.
          _addressStartTransfer = _key;
          _addressEndTransfer = _key;
        }
        else if (_addressStartTransfer != _key)
        {
          throw new ArgumentException();
        }
        _addressStartTransfer += (ushort)(_dictionaryDataTransferManageAddress[_key].Count());
        _listDataWrite.AddRange(_dictionaryDataTransferManageAddress[_key]);
      }
      int _sizeMaxDataCommunicationTransfer = GetCountDataMaxCanCommunicationController(sizeReceiveBufferSideController, _informationCodeFunctionModbus.LengthMinimumRequest, _informationCodeFunctionModbus.LengthStepRequest);
      if (_sizeMaxDataCommunicationTransfer < _listDataWrite.Count)
      {
        throw new SizeDataCommunicationException(DirectionCommunication.Response, _sizeMaxDataCommunicationTransfer, _listDataWrite.Count);
      }

      SettingsSendPacketModbus _settingsSendPacketModbus = GetInstanceSettingsSendPacketModbus(route, isPriority);
      // Both read and transfer bookkeeping are filed under the Route object of this packet, so the
      // response can be matched back to both. They must be added before the send, which may
      // complete at any time.
      lock (dictionaryManagementInformationRead)
      {
        dictionaryManagementInformationRead.Add(_settingsSendPacketModbus.Route, new ManagementInformationRead(_settingsSendPacketModbus.Route, _dictionaryMessageIssued, _dictionaryInformationRegister));
      }
      dictionaryManagementInformationTransfer.Add(_settingsSendPacketModbus.Route, new ManagementInformationTransfer(_settingsSendPacketModbus.Route, _dictionaryDataTransferManageAddress));
      // The route list is appended to itself here too, after the two dictionaries have been keyed
      // by it.
      _settingsSendPacketModbus.Route.Add(_settingsSendPacketModbus.Route);
      lock (dictionaryManagementCategory)
      {
        modbus.SendReadWriteRegisters(_settingsSendPacketModbus, dictionaryManagementCategory[idCategoryRead].AddressStartMember, (ushort)_sizeDataWordRead, _addressEndTransfer, _listDataWrite.ToArray());
      }
    }

    /// <summary>
    /// ビット転送送信
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="symbol">シンボル</param>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="indexRecord">要素インデックス</param>
    /// <param name="isOn">ON状態指定判定</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <param name="patternPause">一時停止パターン</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    /// <exception cref="ArgumentException"></exception>
    public void TransferBit(List<object> route, string symbol, uint idCategory, ushort indexRecord, bool isOn, bool isPriority, PatternPause patternPause)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      ushort _address = 0;
      byte _position = 0;
      lock (dictionaryManagementCategory)
      {
        if (!dictionaryManagementCategory.Keys.Contains(idCategory))
        {
          throw new ArgumentOutOfRangeException();
        }
        // indexRecord selects one of the category's CountList repeated records. The symbol maps to
        // a register address and bit position for each record.
        if (dictionaryManagementCategory[idCategory].CountList <= indexRecord)
        {
          throw new ArgumentOutOfRangeException();
        }
        if ((dictionaryManagementCategory[idCategory].InformationBitManageBitSymbol == null) || !dictionaryManagementCategory[idCategory].InformationBitManageBitSymbol.Keys.Contains(symbol))
        {
          throw new ArgumentException();
        }
        _address = dictionaryManagementCategory[idCategory].InformationBitManageBitSymbol[symbol][indexRecord].AddressRegister;
        _position = dictionaryManagementCategory[idCategory].InformationBitManageBitSymbol[symbol][indexRecord].Position;
      }
      // The symbol is resolved to the coil address defined for that bit of the register, then sent
      // through the address-based overload, which applies the writable-coil check.
      TransferBit(route, dictionaryInformationRegister[_address].AttributeBits[_position].Address, isOn, isPriority, patternPause);
    }

    /// <summary>
    /// ビット転送送信
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="address">アドレス[0～999]</param>
    /// <param name="isOn">ON状態指定判定</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <param name="patternPause">一時停止パターン</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void TransferBit(List<object> route, ushort address, bool isOn, bool isPriority, PatternPause patternPause)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      // Address 0 is always refused, even if it appears in listAddressCoilCanWrite.
      if ((address == 0) || !listAddressCoilCanWrite.Contains(address))
      {
        throw new ArgumentOutOfRangeException();
      }

      SettingsSendPacketModbus _settingsSendPacketModbus = GetInstanceSettingsSendPacketModbus(route, isPriority);
      _settingsSendPacketModbus.PatternPause = patternPause;
      modbus.SendForceSingleCoil(_settingsSendPacketModbus, address, isOn);
    }

    /// <summary>
    /// レジスタ値取得
    /// </summary>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="symbol">シンボル</param>
    /// <returns>値ディクショナリー</returns>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public Dictionary<string, ValueRegister[]> GetRegisters(uint idCategory, string[] symbol)
    {
      Dictionary<string, ValueRegister[]> _dictionaryValue = new Dictionary<string, ValueRegister[]> { };
      _dictionaryValue.Clear();

      lock (dictionaryManagementCategory)
      {
        if (dictionaryManagementCategory.Keys.Contains(idCategory))
        {
          // A null symbol array means every symbol in the category. Unknown symbols are skipped
          // rather than reported.
          if (symbol == null)
          {
            symbol = dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol.Keys.ToArray();
          }
          foreach (string _symbol in symbol)
          {
            if (dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol.Keys.Contains(_symbol))
            {
              _dictionaryValue.Add(_symbol, dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol[_symbol].ToArray());
            }
          }
        }
        else
        {
          throw new ArgumentOutOfRangeException();
        }
      }

      return (_dictionaryValue);
    }

    /// <summary>
    /// 変更テストレジスタ値書き込み
    /// </summary>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="symbol">シンボル</param>
    /// <param name="indexRecord">要素インデックス</param>
    /// <param name="value">値</param>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    /// <exception cref="ArgumentException"></exception>
    public void SetRegister(uint idCategory, string symbol, ushort indexRecord, uint value)
    {
      // Local test values may be set only while communication is not possible. Otherwise values
      // read from the device would overwrite them.
      if (CanCommunicate)
      {
        throw new InvalidOperationException();
      }
      lock (dictionaryManagementCategory)
      {
        if (!dictionaryManagementCategory.Keys.Contains(idCategory))
        {
          throw new ArgumentOutOfRangeException();
        }
        if (dictionaryManagementCategory[idCategory].CountList <= indexRecord)
        {
          throw new ArgumentOutOfRangeException();
        }
        if ((dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol == null) || !dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol.Keys.Contains(symbol))
        {
          throw new ArgumentException();
        }
        dictionaryManagementCategory[idCategory].InformationRegisterManageSymbol[symbol][indexRecord].SetValue(value);
      }
    }

    /// <summary>
    /// ビット状態取得
    /// </summary>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="symbol">シンボル</param>
    /// <returns>状態値</returns>
    public bool?[] GetBits(uint idCategory, string symbol)
    {
      return GetBits(idCategory, null, symbol);
    }

    /// <summary>
    /// ビット状態取得
    /// </summary>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="symbolRegister">レジスタシンボル</param>
    /// <param name="symbolBit">ビットシンボル</param>
    /// <returns>状態値</returns>
    public bool?[] GetBits(uint idCategory, string symbolRegister, string symbolBit)
    {
      // An empty array is returned when no register holds a bit with symbolBit. Only the first
      // register (in dictionary order) that defines the bit is used.
      bool?[] _bits = new bool?[] { };

      string[] _symbolRegister = null;
      if (symbolRegister != null)
      {
        _symbolRegister = new string[] { symbolRegister };
      }
      Dictionary<string, ValueRegister[]> _dictionaryValue = GetRegisters(idCategory, _symbolRegister);
      if (_dictionaryValue.Count > 0)
      {
        foreach (ValueRegister[] _valueRegisters in _dictionaryValue.Values)
        {
          // The bit layout is taken from the first record and assumed for every record of the same
          // symbol.
          if (_valueRegisters[0].AttributeBits != null)
          {
            foreach (byte _position in _valueRegisters[0].AttributeBits.Keys)
            {
              if (_valueRegisters[0].AttributeBits[_position].Symbol == symbolBit)
              {
                _bits = new bool?[_valueRegisters.GetLength(0)];
                for (int _index = 0; _index < _valueRegisters.GetLength(0); _index++)
                {
                  // A record whose value has not been read yet gives null rather than false.
                  if (_valueRegisters[_index].Value != null)
                  {
                    if (((_valueRegisters[_index].Value & (1 << _position)) == 0))
                    {
                      _bits[_index] = false;
                    }
                    else
                    {
                      _bits[_index] = true;
                    }
                  }
                  else
                  {
                    _bits[_index] = null;
                  }
                }
                break;
              }
            }
            if (_bits.GetLength(0) > 0)
            {
              break;
            }
          }
        }
      }

      return (_bits);
    }

    /// <summary>
    /// 同期周期変更指示
    /// </summary>
    /// <param name="setter">指示者インスタンスハッシュ</param>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="period">同期周期(1ms単位)[0:停止, 1～65535:周期(短)]</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void SetPeriodSynchronization(object setter, uint idCategory, ushort period)
    {
      // Stopping (period 0) is accepted while disconnected, so synchronization can still be
      // stopped after the link drops.
      if (!isConnect && (period != 0))
      {
        throw new InvalidOperationException();
      }

      StatusPeriodSynchronization? _statusPeriodSynchronization = null;
      ushort _preriodPre = 0;
      lock (dictionaryManagementCategory)
      {
        if (dictionaryManagementCategory.Keys.Contains(idCategory))
        {
          // The previous period is captured inside the same lock before the change, so the Change
          // log shows old and new values. Both calls to GetPeriodSynchronization take the lock
          // again, which is legal because .NET monitors are re-entrant.
          _preriodPre = GetPeriodSynchronization(idCategory);
          _statusPeriodSynchronization = dictionaryManagementCategory[idCategory].InformationSynchronization.SetPeriodSynchronization(setter, period);
        }
      }
      // A null status means the category was not found. That case is reported as
      // ArgumentOutOfRangeException only after the lock is released.
      if (_statusPeriodSynchronization != null)
      {
        ushort _preriod = GetPeriodSynchronization(idCategory);
        LogMessageIssuedEventArgs _logMessageIssuedEventArgs = null;
        if (StatusPeriodSynchronization.Start == _statusPeriodSynchronization)
        {
          _logMessageIssuedEventArgs = new LogMessageIssuedEventArgs(string.Format(Resource_ptvll.LogString001,
                                                                                    addressSlave.ToString(Resource_ptvll.HexadecimalFormat2Digit),
                                                                                    idCategory.ToString(Resource_ptvll.HexadecimalFormat8Digit), GetPeriodSynchronization(idCategory)));
        }
        else if (StatusPeriodSynchronization.Stop == _statusPeriodSynchronization)
        {
          _logMessageIssuedEventArgs = new LogMessageIssuedEventArgs(string.Format(Resource_ptvll.LogString003,
                                                                                    addressSlave.ToString(Resource_ptvll.HexadecimalFormat2Digit),
                                                                                    idCategory.ToString(Resource_ptvll.HexadecimalFormat8Digit)));
        }
        else if (StatusPeriodSynchronization.Change == _statusPeriodSynchronization)
        {
          _logMessageIssuedEventArgs = new LogMessageIssuedEventArgs(string.Format(Resource_ptvll.LogString004, _preriodPre, _preriod,
                                                                                    addressSlave.ToString(Resource_ptvll.HexadecimalFormat2Digit),
                                                                                    idCategory.ToString(Resource_ptvll.HexadecimalFormat8Digit)));
        }
        if (_logMessageIssuedEventArgs != null)
        {
          // Exceptions thrown by log handlers are swallowed so that logging cannot undo an
          // accepted period change.
          try
          {
            SynchronizationLogMessageIssued.Invoke(this, _logMessageIssuedEventArgs);
          }
          catch { }
        }
      }
      else
      {
        throw new ArgumentOutOfRangeException();
      }
    }

    /// <summary>
    /// 同期周期取得
    /// </summary>
    /// <param name="idCategory">カテゴリーID</param>
    /// <returns>同期周期(1ms単位)[0:停止, 1～65535:周期(短)]</returns>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public ushort GetPeriodSynchronization(uint idCategory)
    {
      ushort _period = 0;
      lock (dictionaryManagementCategory)
      {
        if (dictionaryManagementCategory.Keys.Contains(idCategory))
        {
          _period = dictionaryManagementCategory[idCategory].InformationSynchronization.Period;
        }
        else
        {
          throw new ArgumentOutOfRangeException();
        }
      }
      return _period;
    }

    /// <summary>
    /// 不揮発性エリア パラメータ書き込み指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="typeParameter">パラメータ選択(0:Base, 1:外形校正, 2:組み立て寸法, 3:Fcセンター, 4:絶対位置校正)</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandWriteParameterNonVolatileArea(List<object> route, byte idGroup, byte typeParameter, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      if (4 < typeParameter)
      {
        throw new ArgumentOutOfRangeException();
      }

      // The two command patterns send different codes. Patern1 passes a variable list of option
      // words, and the other pattern always passes exactly two 16-bit arguments.
      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add(typeParameter);
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeWriteParameterNonVolatileArea, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeWriteParameterNonVolatileArea, typeParameter, 0);
      }
    }

    /// <summary>
    /// 不揮発性エリア 現在位置データ指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="number">ポジション番号</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandWritePositionNonVolatileArea(List<object> route, byte idGroup, ushort number, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      if (768 < number)
      {
        throw new ArgumentOutOfRangeException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add(number);
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeWritePositionNonVolatileArea, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeWritePositionNonVolatileArea, number, 0);
      }
    }

    /// <summary>
    /// 不揮発性エリア アクチュエータ軸番号指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="addressSlave">指定アクチュエータ軸番号 [1～16](不揮発性エリアに保存される。反映は再起動後)</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandWriteAxisIndexNonVolatileArea(List<object> route, byte idGroup, byte addressSlave, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      // Axis numbers 1 to 16 are sent zero-based, as 0 to 15.
      if ((addressSlave == 0) || ((addressSlave - 1) > 0x0F))
      {
        throw new ArgumentOutOfRangeException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add((uint)(addressSlave - 1));
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeWriteAxisIndexNonVolatileArea, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeWriteAxisIndexNonVolatileArea, (ushort)(addressSlave - 1), 0);
      }
    }

    /// <summary>
    /// ボーレート変更指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="baudrate">転送速度</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandChangeBaudrate(List<object> route, byte idGroup, uint baudrate, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      Baudrate _baudrate = Baudrate.Baudrate9600;
      // The enum name is built from a resource prefix plus the number, so only rates that exist as
      // Baudrate members are accepted. The protocol is always sent as Protocol5.
      if (!Enum.TryParse($"{Resource_ptvll.StringBaudrate}{baudrate}", true, out _baudrate))
      {
        throw new ArgumentOutOfRangeException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add((uint)_baudrate);
        listOption.Add((uint)Protocol.Protocol5);
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeChangeBaudrate, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeChangeBaudrate, (ushort)_baudrate, (ushort)Protocol.Protocol5);
      }
    }

    /// <summary>
    /// リセット実行指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="type">リセット種別</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <param name="patternPause">一時停止パターン</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandExecuteReset(List<object> route, byte idGroup, TypeReset type, bool isPriority, PatternPause patternPause)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      // Casting lets undefined numeric values of these enums through, so each one is checked
      // explicitly before anything is sent.
      if (!Enum.IsDefined(typeof(TypeReset), (int)type))
      {
        throw new ArgumentOutOfRangeException();
      }
      if (!Enum.IsDefined(typeof(PatternPause), (int)patternPause))
      {
        throw new ArgumentOutOfRangeException();
      }

      SettingsSendPacketModbus _settingsSendPacketModbus = GetInstanceSettingsSendPacketModbus(route, isPriority);
      _settingsSendPacketModbus.PatternPause = patternPause;
      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        // Patern1 has separate software and hardware reset codes. The other pattern sends the
        // reset type as an argument instead.
        if (TypeReset.Software == type)
        {
          modbus.SendControlCommand2(_settingsSendPacketModbus, idGroup, (byte)CodeControlCommand2.CodeExecuteSoftwareReset, null);
        }
        else
        {
          modbus.SendControlCommand2(_settingsSendPacketModbus, idGroup, (byte)CodeControlCommand2.CodeExecuteHardwareReset, null);
        }
      }
      else
      {
        modbus.SendControlCommand(_settingsSendPacketModbus, idGroup, (byte)CodeControlCommand.CodeExecuteReset, (ushort)type, 0);
      }
    }

    /// <summary>
    /// 指令位置指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="indexPosition">目標位置 [0～767(クリアは768)](クリア時インデックスは変更しない)</param>
    /// <param name="percentage">位置決め実行方式 速度%設定時[%](1～100)</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandExecutePositionIndexMoveOverride(List<object> route, byte idGroup, ushort indexPosition, byte percentage, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      if (768 < indexPosition)
      {
        throw new ArgumentOutOfRangeException();
      }

      // A percentage is scaled to 0..255 with integer division. Example: 50% gives 127, 1% gives
      // 2, and 0% is raised to 1. A byte above 100 can exceed 255 and is rejected.
      ushort _speed = (ushort)(255 * percentage / 100);
      if (_speed == 0)
      {
        _speed = 1;
      }
      if (255 < _speed)
      {
        throw new ArgumentOutOfRangeException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add(indexPosition);
        listOption.Add(_speed);
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeExecutePositionIndexMoveOverride, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeExecutePositionIndexMoveOverride, indexPosition, _speed);
      }
    }

    /// <summary>
    /// 指令位置指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="indexPosition">目標位置 [0～767(クリアは768)](クリア時インデックスは変更しない)</param>
    /// <param name="speed">位置決め実行方式 速度指定時[mm/s]</param>
    /// <param name="maxSpeed">位置決め対象スレーブ機別の最大速度[mm/s]</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandExecutePositionIndexMoveSpeed(List<object> route, byte idGroup, ushort indexPosition, ushort speed, ushort maxSpeed, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }
      if (768 < indexPosition)
      {
        throw new ArgumentOutOfRangeException();
      }
      if (maxSpeed < speed)
      {
        throw new ArgumentOutOfRangeException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add(indexPosition);
        listOption.Add(speed);
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeExecutePositionIndexMoveSpeed, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeExecutePositionIndexMoveSpeed, indexPosition, speed);
      }
    }

    /// <summary>
    /// グループ番号指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="idGroupChange">グループ番号</param> 
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandSetIdGroup(List<object> route, byte idGroup, byte idGroupChange, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add(idGroupChange);
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeSetIdGroup, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeSetIdGroup, idGroupChange, 0);
      }
    }

    /// <summary>
    /// サーボ状態変更指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="isOn">サーボON/OFF設定[false:OFF,ture:ON]</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandChangeServoStatus(List<object> route, byte idGroup, bool isOn, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<uint> listOption = new();
        listOption.Add(Convert.ToUInt16(isOn));
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeChangeServoStatus, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeChangeServoStatus, Convert.ToUInt16(isOn), 0);
      }
    }

    /// <summary>
    /// 復帰動作指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="patternReturnHome">パターン選択 [0:シンプルコントローラ専用](0固定)</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandReturnHome(List<object> route, byte idGroup, ushort patternReturnHome, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        // Patern1 sends no pattern value, so patternReturnHome is used only by the other pattern.
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeReturnHome, null);
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeReturnHome, patternReturnHome, 0);
      }
    }

    /// <summary>
    /// 減速完了停止指示(指令位置移動時/エンコーダーZ相サーチを除く)
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandStopDeceleration(List<object> route, byte idGroup, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeStopDeceleration, null);
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeStopDeceleration, 0, 0);
      }
    }

    /// <summary>
    /// パルストレイン指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="isPio">動作モード切替[false:パルス列, true:PIO]</param>
    /// <param name="hasLimitSpeed">位置決め制限速計算[false:位置決め制限速計算を実施する, true:モータ定格速度の150%を上限とする]</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandChangeModeAction(List<object> route, byte idGroup, bool isPio, bool hasLimitSpeed, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<UInt32> listOption = new();
        // The mode flag is inverted on the wire, so PIO sends 0 and pulse train sends 1.
        listOption.Add(Convert.ToUInt16(!isPio));
        listOption.Add(Convert.ToUInt16(hasLimitSpeed));
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeChangeModeAction, listOption.ToArray());
      }
      else
      {
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeChangeModeAction, Convert.ToUInt16(!isPio), Convert.ToUInt16(hasLimitSpeed));
      }
    }

    /// <summary>
    /// 速度オーバーライド指示
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idGroup">グループ番号</param>
    /// <param name="speed">速度指示値[mm/sec]</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void CommandChangeSpeedMoving(List<object> route, byte idGroup, uint speed, bool isPriority)
    {
      if (!isConnect)
      {
        throw new InvalidOperationException();
      }

      if (GetPaternControlCommand() == PaternControlCommand.Patern1)
      {
        List<UInt32> listOption = new();
        listOption.Add(speed);
        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand2.CodeChangeSpeedMoving, listOption.ToArray());
      }
      else
      {
        // The other pattern carries only 16-bit arguments, so speed is split into a high word and
        // a low word. Example: 70000 (0x11170) is sent as 0x0001 and 0x1170.
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, (byte)CodeControlCommand.CodeChangeSpeedMoving, (ushort)(speed >> SizeMinimumCommunication), (ushort)(speed & 0xFFFF));
      }
    }

    #endregion メソッド
  }
}

/*
 * Defines four protobuf message types that carry a message-box request, its send reply, the user's
 * answer to that message, and an axis move command, each able to copy, compare, size, write and
 * read itself in the protobuf binary format. Every type keeps its fields in private backing
 * members and keeps any tags it does not recognise in an unknown-field set, so those tags are
 * written back out unchanged. Writing goes through WriteTo, then WriteRawMessage, then
 * InternalWriteTo. Reading goes through MergeFrom, then ReadRawMessage, then InternalMergeFrom.
 * CalculateSize must count exactly the bytes that InternalWriteTo emits, so both methods test each
 * field with the same condition.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Garrolor.MTM.V1 {

#region Messages
/// <summary>
///消息相关指令
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class SendMsgRequest : pb::IMessage<SendMsgRequest>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory builds an empty SendMsgRequest; parsing then fills that instance
  /// through the InternalMergeFrom path below.
  /// </summary>
  private static readonly pb::MessageParser<SendMsgRequest> _parser = new pb::MessageParser<SendMsgRequest>(() => new SendMsgRequest());
  /// <summary>
  /// Stays null until a tag with no matching case is read; the null checks in hashing, writing and
  /// sizing rely on that.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SendMsgRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type's descriptor by its position in the file descriptor's message list, so
    // the index must follow the order in which messages are declared there.
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[51]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SendMsgRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SendMsgRequest(SendMsgRequest other) : this() {
    // Strings are immutable, so sharing references with the source is enough; only the
    // unknown-field set needs its own clone to keep the two messages independent.
    type_ = other.type_;
    style_ = other.style_;
    messageText_ = other.messageText_;
    inputName_ = other.inputName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SendMsgRequest Clone() {
    return new SendMsgRequest(this);
  }

  /// <summary>
  /// Each FieldNumber constant feeds the wire tag, computed as field number shifted left by 3 and
  /// combined with the wire type; for example field 1 as a varint gives 8.
  /// </summary>
  public const int TypeFieldNumber = 1;
  private global::Garrolor.MTM.V1.MsgType type_;
  /// <summary>
  /// 类型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Garrolor.MTM.V1.MsgType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  public const int StyleFieldNumber = 2;
  private global::Garrolor.MTM.V1.MsgStyle style_;
  /// <summary>
  /// 风格
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Garrolor.MTM.V1.MsgStyle Style {
    get { return style_; }
    set {
      style_ = value;
    }
  }

  public const int MessageTextFieldNumber = 3;
  /// <summary>
  /// Defaults to the empty string and the setter rejects null, so the Length checks below never see
  /// a null reference.
  /// </summary>
  private string messageText_ = "";
  /// <summary>
  /// 消息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string MessageText {
    get { return messageText_; }
    set {
      // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null; to clear the field,
      // assign "" instead.
      messageText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int InputNameFieldNumber = 4;
  private string inputName_ = "";
  /// <summary>
  /// 输入框名称
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InputName {
    get { return inputName_; }
    set {
      inputName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SendMsgRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SendMsgRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Enums are compared by value and strings by ordinal content, so two separately parsed copies
    // of the same bytes compare equal.
    if (Type != other.Type) return false;
    if (Style != other.Style) return false;
    if (MessageText != other.MessageText) return false;
    if (InputName != other.InputName) return false;
    // The static object Equals returns true when both unknown-field sets are null, so messages
    // that never saw unknown tags still compare equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the non-default fields; a message holding only defaults and no
    // unknown fields therefore hashes to 1, which agrees with Equals.
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Style != 0) hash ^= Style.GetHashCode();
    if (MessageText.Length != 0) hash ^= MessageText.GetHashCode();
    if (InputName.Length != 0) hash ^= InputName.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields at their default value (0 or empty) are left out entirely; a reader rebuilds them as
    // defaults because the constructor starts from those values.
    if (Type != 0) {
      // Tag 8 is field 1 with wire type 0 (varint); enums are written as their integer value.
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (Style != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Style);
    }
    if (MessageText.Length != 0) {
      // Tag 26 is field 3 shifted left by 3 and combined with wire type 2, which is
      // length-delimited; field 4 likewise gives 34.
      output.WriteRawTag(26);
      output.WriteString(MessageText);
    }
    if (InputName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(InputName);
    }
    // Unknown fields go out last, after all known fields, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Every known tag fits in one byte because each field number is below 16, hence the leading 1
    // in each term; Type set to 3 adds 1 + 1 = 2 bytes.
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Style != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Style);
    }
    if (MessageText.Length != 0) {
      // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes; "hi" adds 1 + 1 +
      // 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MessageText);
    }
    if (InputName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InputName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SendMsgRequest other) {
    // Merging null does nothing, which makes null a valid input.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can set a field but can never clear it back to
    // 0 or "".
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Style != 0) {
      Style = other.Style;
    }
    if (other.MessageText.Length != 0) {
      MessageText = other.MessageText;
    }
    if (other.InputName.Length != 0) {
      InputName = other.InputName;
    }
    // Combines both unknown-field sets; the result stays null only when both inputs are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this type does not know, or known field numbers arriving with an unexpected wire
          // type, are kept here so they survive a read-then-write round trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The cast does not check the number, so values not declared in MsgType are stored as
          // their raw integer.
          Type = (global::Garrolor.MTM.V1.MsgType) input.ReadEnum();
          break;
        }
        case 16: {
          Style = (global::Garrolor.MTM.V1.MsgStyle) input.ReadEnum();
          break;
        }
        case 26: {
          // When a field appears more than once in the input, the last value read wins.
          MessageText = input.ReadString();
          break;
        }
        case 34: {
          InputName = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
///响应
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class SendMsgResponse : pb::IMessage<SendMsgResponse>, pb::IBufferMessage {
  private static readonly pb::MessageParser<SendMsgResponse> _parser = new pb::MessageParser<SendMsgResponse>(() => new SendMsgResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SendMsgResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[52]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SendMsgResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SendMsgResponse(SendMsgResponse other) : this() {
    isSuccess_ = other.isSuccess_;
    errInfo_ = other.errInfo_;
    msgId_ = other.msgId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SendMsgResponse Clone() {
    return new SendMsgResponse(this);
  }

  public const int IsSuccessFieldNumber = 1;
  /// <summary>
  /// Defaults to false; false is never written, so a reply that carries only an error text has no
  /// field 1 on the wire.
  /// </summary>
  private bool isSuccess_;
  /// <summary>
  /// 是否成功
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsSuccess {
    get { return isSuccess_; }
    set {
      isSuccess_ = value;
    }
  }

  public const int ErrInfoFieldNumber = 2;
  private string errInfo_ = "";
  /// <summary>
  /// 错误消息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ErrInfo {
    get { return errInfo_; }
    set {
      errInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int MsgIdFieldNumber = 3;
  private ulong msgId_;
  /// <summary>
  /// 成功响应内容
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong MsgId {
    get { return msgId_; }
    set {
      msgId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SendMsgResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SendMsgResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsSuccess != other.IsSuccess) return false;
    if (ErrInfo != other.ErrInfo) return false;
    if (MsgId != other.MsgId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only true contributes to the hash, which matches the write rule that omits false.
    if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
    if (ErrInfo.Length != 0) hash ^= ErrInfo.GetHashCode();
    if (MsgId != 0UL) hash ^= MsgId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 with a varint; true is encoded as the single byte 1.
    if (IsSuccess != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsSuccess);
    }
    if (ErrInfo.Length != 0) {
      // Tag 18 is field 2 with wire type 2, which is length-delimited.
      output.WriteRawTag(18);
      output.WriteString(ErrInfo);
    }
    if (MsgId != 0UL) {
      // Tag 24 is field 3 as a varint, which takes 1 to 10 bytes depending on its magnitude.
      output.WriteRawTag(24);
      output.WriteUInt64(MsgId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (IsSuccess != false) {
      // A true bool always takes one tag byte plus one value byte.
      size += 1 + 1;
    }
    if (ErrInfo.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrInfo);
    }
    if (MsgId != 0UL) {
      // A MsgId of 300 needs a two-byte varint, so this adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MsgId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SendMsgResponse other) {
    if (other == null) {
      return;
    }
    // A source holding false cannot reset a true IsSuccess here; a merge can only raise the flag.
    if (other.IsSuccess != false) {
      IsSuccess = other.IsSuccess;
    }
    if (other.ErrInfo.Length != 0) {
      ErrInfo = other.ErrInfo;
    }
    if (other.MsgId != 0UL) {
      MsgId = other.MsgId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          IsSuccess = input.ReadBool();
          break;
        }
        case 18: {
          ErrInfo = input.ReadString();
          break;
        }
        case 24: {
          MsgId = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
///消息结果
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GetMsgResultResponse : pb::IMessage<GetMsgResultResponse>, pb::IBufferMessage {
  private static readonly pb::MessageParser<GetMsgResultResponse> _parser = new pb::MessageParser<GetMsgResultResponse>(() => new GetMsgResultResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetMsgResultResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[53]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMsgResultResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMsgResultResponse(GetMsgResultResponse other) : this() {
    // All three fields are values or immutable strings, so copying the references is enough.
    msgId_ = other.msgId_;
    clickedButton_ = other.clickedButton_;
    inputValue_ = other.inputValue_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMsgResultResponse Clone() {
    return new GetMsgResultResponse(this);
  }

  public const int MsgIdFieldNumber = 1;
  private ulong msgId_;
  /// <summary>
  /// 消息ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong MsgId {
    get { return msgId_; }
    set {
      msgId_ = value;
    }
  }

  public const int ClickedButtonFieldNumber = 2;
  /// <summary>
  /// Zero is the enum default; an answer with no recorded button sends nothing for field 2.
  /// </summary>
  private global::Garrolor.MTM.V1.MsgClickedButton clickedButton_;
  /// <summary>
  /// 点击按钮
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Garrolor.MTM.V1.MsgClickedButton ClickedButton {
    get { return clickedButton_; }
    set {
      clickedButton_ = value;
    }
  }

  public const int InputValueFieldNumber = 3;
  private string inputValue_ = "";
  /// <summary>
  /// 输入值
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string InputValue {
    get { return inputValue_; }
    set {
      inputValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetMsgResultResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetMsgResultResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MsgId != other.MsgId) return false;
    if (ClickedButton != other.ClickedButton) return false;
    if (InputValue != other.InputValue) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (MsgId != 0UL) hash ^= MsgId.GetHashCode();
    if (ClickedButton != 0) hash ^= ClickedButton.GetHashCode();
    if (InputValue.Length != 0) hash ^= InputValue.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Here MsgId is field 1, so it uses tag 8, not the tag 24 it has in SendMsgResponse; the same
    // id has different tags in the two messages.
    if (MsgId != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(MsgId);
    }
    if (ClickedButton != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) ClickedButton);
    }
    if (InputValue.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(InputValue);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Mirrors the write conditions above one for one; adding a field requires changing both
    // methods together.
    if (MsgId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MsgId);
    }
    if (ClickedButton != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ClickedButton);
    }
    if (InputValue.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InputValue);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetMsgResultResponse other) {
    if (other == null) {
      return;
    }
    // As in the other types, non-default values overwrite and defaults leave the target unchanged.
    if (other.MsgId != 0UL) {
      MsgId = other.MsgId;
    }
    if (other.ClickedButton != 0) {
      ClickedButton = other.ClickedButton;
    }
    if (other.InputValue.Length != 0) {
      InputValue = other.InputValue;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Reads the varint id into a ulong; bits past the 64th are not kept.
          MsgId = input.ReadUInt64();
          break;
        }
        case 16: {
          // Unchecked cast as in the request type; undeclared button numbers are kept as raw
          // integers.
          ClickedButton = (global::Garrolor.MTM.V1.MsgClickedButton) input.ReadEnum();
          break;
        }
        case 26: {
          InputValue = input.ReadString();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class MoveCommand : pb::IMessage<MoveCommand>, pb::IBufferMessage {
  private static readonly pb::MessageParser<MoveCommand> _parser = new pb::MessageParser<MoveCommand>(() => new MoveCommand());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MoveCommand> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[54]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MoveCommand() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MoveCommand(MoveCommand other) : this() {
    tag_ = other.tag_;
    // The list is cloned, not shared, so later edits to either message's positions do not show up
    // in the other.
    targetPosition_ = other.targetPosition_.Clone();
    feedrate_ = other.feedrate_;
    moveType_ = other.moveType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MoveCommand Clone() {
    return new MoveCommand(this);
  }

  public const int TagFieldNumber = 1;
  private string tag_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Tag {
    get { return tag_; }
    set {
      tag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int TargetPositionFieldNumber = 2;
  /// <summary>
  /// Codec for the repeated element: tag 18 is field 2, length-delimited, and each position is
  /// written as its own tag, length and body.
  /// </summary>
  private static readonly pb::FieldCodec<global::Garrolor.MTM.V1.AxisMovePosition> _repeated_targetPosition_codec
      = pb::FieldCodec.ForMessage(18, global::Garrolor.MTM.V1.AxisMovePosition.Parser);
  /// <summary>
  /// Read-only with no setter; callers change positions through the RepeatedField itself, for
  /// example with Add or Clear, and the list is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Garrolor.MTM.V1.AxisMovePosition> targetPosition_ = new pbc::RepeatedField<global::Garrolor.MTM.V1.AxisMovePosition>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Garrolor.MTM.V1.AxisMovePosition> TargetPosition {
    get { return targetPosition_; }
  }

  public const int FeedrateFieldNumber = 3;
  private double feedrate_;
  /// <summary>
  /// 进给速度
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double Feedrate {
    get { return feedrate_; }
    set {
      feedrate_ = value;
    }
  }

  public const int MoveTypeFieldNumber = 4;
  private global::Garrolor.MTM.V1.MoveType moveType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Garrolor.MTM.V1.MoveType MoveType {
    get { return moveType_; }
    set {
      moveType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MoveCommand);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MoveCommand other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Tag != other.Tag) return false;
    // RepeatedField equality compares element by element in order, so the same positions in a
    // different order make messages unequal.
    if(!targetPosition_.Equals(other.targetPosition_)) return false;
    // Compares the raw bits of the doubles: NaN equals a NaN with the same bits, and 0.0 and -0.0
    // differ.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Feedrate, other.Feedrate)) return false;
    if (MoveType != other.MoveType) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Tag.Length != 0) hash ^= Tag.GetHashCode();
    // The list's hash is mixed in even when it is empty, unlike the scalar fields.
    hash ^= targetPosition_.GetHashCode();
    if (Feedrate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Feedrate);
    if (MoveType != 0) hash ^= MoveType.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Tag.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Tag);
    }
    // Writes one tagged entry per position, in list order; an empty list writes no bytes.
    targetPosition_.WriteTo(ref output, _repeated_targetPosition_codec);
    if (Feedrate != 0D) {
      // Tag 25 is field 3 with wire type 1, a fixed 64-bit value, which is why the size below is
      // always 1 + 8.
      output.WriteRawTag(25);
      output.WriteDouble(Feedrate);
    }
    if (MoveType != 0) {
      output.WriteRawTag(32);
      output.WriteEnum((int) MoveType);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Tag.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Tag);
    }
    // Sums tag, length prefix and body for every element; an empty list adds 0.
    size += targetPosition_.CalculateSize(_repeated_targetPosition_codec);
    if (Feedrate != 0D) {
      size += 1 + 8;
    }
    if (MoveType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MoveType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MoveCommand other) {
    if (other == null) {
      return;
    }
    if (other.Tag.Length != 0) {
      Tag = other.Tag;
    }
    // Appends the other message's positions instead of replacing them, so merging the same source
    // twice leaves each position in the list twice.
    targetPosition_.Add(other.targetPosition_);
    if (other.Feedrate != 0D) {
      Feedrate = other.Feedrate;
    }
    if (other.MoveType != 0) {
      MoveType = other.MoveType;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          Tag = input.ReadString();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 appends one parsed position, so positions keep the order in
          // which they appear on the wire.
          targetPosition_.AddEntriesFrom(ref input, _repeated_targetPosition_codec);
          break;
        }
        case 25: {
          // Reads the 8 little-endian bytes that the fixed 64-bit wire type carries.
          Feedrate = input.ReadDouble();
          break;
        }
        case 32: {
          // Unchecked cast, so a move type number not declared in MoveType is kept as its raw
          // integer.
          MoveType = (global::Garrolor.MTM.V1.MoveType) input.ReadEnum();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021, 8981

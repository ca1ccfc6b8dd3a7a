/*
 * Defines four protobuf message types (InteractiveResponse, InteractiveResultRequest,
 * InteractiveResultResponse and PRGPreviewsRequest) that hold flat scalar, string, enum, double
 * and byte fields. Each class writes itself through WriteTo, which hands off to InternalWriteTo,
 * and reads through Parser or MergeFrom(CodedInputStream), which hand off to InternalMergeFrom.
 * CalculateSize must count the same fields that InternalWriteTo emits. A field that holds its
 * default value (false, empty, zero) is skipped on write and treated as unset when merging. Tags
 * the parser does not recognise are kept in _unknownFields and written back after the known
 * fields, so they survive a read-modify-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Garrolor.MTM.V1 {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class InteractiveResponse : pb::IMessage<InteractiveResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared by every caller; the factory gives each parse a fresh, empty InteractiveResponse, which
  /// InternalMergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<InteractiveResponse> _parser = new pb::MessageParser<InteractiveResponse>(() => new InteractiveResponse());
  /// <summary>
  /// Stays null until an unrecognised tag is parsed or merged in, so every use below checks for
  /// null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<InteractiveResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks entry 28 from the message list of MtmV1Reflection.Descriptor, so the index must match
    // this message's position in that descriptor; the three classes below use 29, 30 and 31.
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[28]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResponse() {
    // OnConstruction is a partial method hook; with no body defined elsewhere, C# drops the call,
    // and the copy constructor also runs it through this().
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResponse(InteractiveResponse other) : this() {
    isSuccess_ = other.isSuccess_;
    errInfo_ = other.errInfo_;
    // Strings are immutable, so sharing errInfo_ is harmless; the unknown fields go through
    // UnknownFieldSet.Clone instead of sharing the reference.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResponse Clone() {
    return new InteractiveResponse(this);
  }

  /// <summary>Field number for the "IsSuccess" field.</summary>
  public const int IsSuccessFieldNumber = 1;
  /// <summary>
  /// False is the wire default, so a false IsSuccess is never written and reads back as false
  /// whether or not it was sent.
  /// </summary>
  private bool isSuccess_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsSuccess {
    get { return isSuccess_; }
    set {
      isSuccess_ = value;
    }
  }

  /// <summary>Field number for the "ErrInfo" field.</summary>
  public const int ErrInfoFieldNumber = 2;
  private string errInfo_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ErrInfo {
    get { return errInfo_; }
    set {
      // Null is rejected with ArgumentNullException; use "" to mean no error text, which is also
      // what an absent field 2 reads back as.
      errInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as InteractiveResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(InteractiveResponse other) {
    // Value equality: null is never equal, the same instance always is, and after that every field
    // plus the unknown field set must match.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsSuccess != other.IsSuccess) return false;
    if (ErrInfo != other.ErrInfo) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields are folded in, which still keeps equal messages on equal hashes,
    // because two equal messages have the same set of non-default fields.
    if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
    if (ErrInfo.Length != 0) hash ^= ErrInfo.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging; it is not meant to be parsed back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls InternalWriteTo below through IBufferMessage, so all encoding logic
    // lives there.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8, followed by one byte holding 0
    // or 1.
    if (IsSuccess != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsSuccess);
    }
    if (ErrInfo.Length != 0) {
      // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18; WriteString then
      // writes a length varint and the UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(ErrInfo);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after the known ones, in the order they were read.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (IsSuccess != false) {
      // One tag byte plus one value byte for a true bool; this must stay in step with the guards
      // in InternalWriteTo.
      size += 1 + 1;
    }
    if (ErrInfo.Length != 0) {
      // For example, ErrInfo "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrInfo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(InteractiveResponse other) {
    // Merging null does nothing. Only non-default values overwrite, so a merge can never reset
    // IsSuccess to false or ErrInfo to empty.
    if (other == null) {
      return;
    }
    if (other.IsSuccess != false) {
      IsSuccess = other.IsSuccess;
    }
    if (other.ErrInfo.Length != 0) {
      ErrInfo = other.ErrInfo;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the enclosing length, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unrecognised tag, including a known field number sent with an unexpected wire type,
          // is stored whole instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If field 1 appears more than once, each read overwrites the previous one, so the last
          // occurrence wins.
          IsSuccess = input.ReadBool();
          break;
        }
        case 18: {
          ErrInfo = input.ReadString();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class InteractiveResultRequest : pb::IMessage<InteractiveResultRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<InteractiveResultRequest> _parser = new pb::MessageParser<InteractiveResultRequest>(() => new InteractiveResultRequest());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<InteractiveResultRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 29 of the same descriptor list.
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResultRequest() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResultRequest(InteractiveResultRequest other) : this() {
    // reqType_ is an enum value and reqName_ an immutable string, so a field-by-field copy is a
    // full copy of the known fields.
    reqType_ = other.reqType_;
    reqName_ = other.reqName_;
    needSave_ = other.needSave_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResultRequest Clone() {
    return new InteractiveResultRequest(this);
  }

  /// <summary>Field number for the "ReqType" field.</summary>
  public const int ReqTypeFieldNumber = 1;
  /// <summary>
  /// 0 is the enum's default and is treated like false and "" elsewhere: it is not written, and it
  /// never overwrites another value in MergeFrom.
  /// </summary>
  private global::Garrolor.MTM.V1.InteractiveTypes reqType_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Garrolor.MTM.V1.InteractiveTypes ReqType {
    get { return reqType_; }
    set {
      reqType_ = value;
    }
  }

  /// <summary>Field number for the "ReqName" field.</summary>
  public const int ReqNameFieldNumber = 2;
  private string reqName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ReqName {
    get { return reqName_; }
    set {
      // Same null rule as ErrInfo: null throws, and "" means unset.
      reqName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "NeedSave" field.</summary>
  public const int NeedSaveFieldNumber = 3;
  private bool needSave_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool NeedSave {
    get { return needSave_; }
    set {
      needSave_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as InteractiveResultRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(InteractiveResultRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Enums are compared by their numeric value, so a value with no named member still compares
    // correctly.
    if (ReqType != other.ReqType) return false;
    if (ReqName != other.ReqName) return false;
    if (NeedSave != other.NeedSave) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (ReqType != 0) hash ^= ReqType.GetHashCode();
    if (ReqName.Length != 0) hash ^= ReqName.GetHashCode();
    if (NeedSave != false) hash ^= NeedSave.GetHashCode();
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
    if (ReqType != 0) {
      output.WriteRawTag(8);
      // Enums travel as int32 varints after tag 8; ComputeEnumSize in CalculateSize must count the
      // same encoding.
      output.WriteEnum((int) ReqType);
    }
    if (ReqName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ReqName);
    }
    if (NeedSave != false) {
      // Tag 24 is field 3 as a varint: 3 << 3 | 0 = 24.
      output.WriteRawTag(24);
      output.WriteBool(NeedSave);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ReqType != 0) {
      // A small positive enum value takes one varint byte, so ReqType = 2 adds 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReqType);
    }
    if (ReqName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ReqName);
    }
    if (NeedSave != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(InteractiveResultRequest other) {
    if (other == null) {
      return;
    }
    // As in every MergeFrom here, a default ReqType, empty ReqName or false NeedSave in other
    // leaves this message's value unchanged.
    if (other.ReqType != 0) {
      ReqType = other.ReqType;
    }
    if (other.ReqName.Length != 0) {
      ReqName = other.ReqName;
    }
    if (other.NeedSave != false) {
      NeedSave = other.NeedSave;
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
          // Casting an int to an enum keeps numbers that have no named member, so values newer
          // than this code's enum pass through and are written back unchanged.
          ReqType = (global::Garrolor.MTM.V1.InteractiveTypes) input.ReadEnum();
          break;
        }
        case 18: {
          ReqName = input.ReadString();
          break;
        }
        case 24: {
          NeedSave = input.ReadBool();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class InteractiveResultResponse : pb::IMessage<InteractiveResultResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<InteractiveResultResponse> _parser = new pb::MessageParser<InteractiveResultResponse>(() => new InteractiveResultResponse());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<InteractiveResultResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 30 of the same descriptor list.
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResultResponse() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResultResponse(InteractiveResultResponse other) : this() {
    isSuccess_ = other.isSuccess_;
    errInfo_ = other.errInfo_;
    // A double is a value type, so this copy fully separates the two messages for this field.
    valueOfReadVar_ = other.valueOfReadVar_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public InteractiveResultResponse Clone() {
    return new InteractiveResultResponse(this);
  }

  /// <summary>Field number for the "IsSuccess" field.</summary>
  public const int IsSuccessFieldNumber = 1;
  private bool isSuccess_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsSuccess {
    get { return isSuccess_; }
    set {
      isSuccess_ = value;
    }
  }

  /// <summary>Field number for the "ErrInfo" field.</summary>
  public const int ErrInfoFieldNumber = 2;
  private string errInfo_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ErrInfo {
    get { return errInfo_; }
    set {
      errInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ValueOfReadVar" field.</summary>
  public const int ValueOfReadVarFieldNumber = 3;
  /// <summary>
  /// Defaults to 0.0, which is indistinguishable on the wire from an unsent value.
  /// </summary>
  private double valueOfReadVar_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double ValueOfReadVar {
    get { return valueOfReadVar_; }
    set {
      valueOfReadVar_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as InteractiveResultResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(InteractiveResultResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsSuccess != other.IsSuccess) return false;
    if (ErrInfo != other.ErrInfo) return false;
    // Bitwise comparison makes NaN equal to NaN and makes 0.0 and -0.0 unequal, unlike the ==
    // operator.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValueOfReadVar, other.ValueOfReadVar)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
    if (ErrInfo.Length != 0) hash ^= ErrInfo.GetHashCode();
    // Uses the same bitwise view as Equals so the hash agrees with it; 0D is skipped like other
    // defaults.
    if (ValueOfReadVar != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValueOfReadVar);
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
    if (IsSuccess != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsSuccess);
    }
    if (ErrInfo.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ErrInfo);
    }
    // -0.0 == 0D is true, so a negative zero is not written and reads back as +0.0.
    if (ValueOfReadVar != 0D) {
      // Tag 25 is field 3 with wire type 1 (fixed 64-bit): 3 << 3 | 1 = 25, followed by 8
      // little-endian bytes.
      output.WriteRawTag(25);
      output.WriteDouble(ValueOfReadVar);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (IsSuccess != false) {
      size += 1 + 1;
    }
    if (ErrInfo.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrInfo);
    }
    if (ValueOfReadVar != 0D) {
      // A double always costs 1 tag byte plus 8 fixed bytes, whatever its value.
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(InteractiveResultResponse other) {
    if (other == null) {
      return;
    }
    if (other.IsSuccess != false) {
      IsSuccess = other.IsSuccess;
    }
    if (other.ErrInfo.Length != 0) {
      ErrInfo = other.ErrInfo;
    }
    // A 0.0 in other never overwrites a non-zero value already held here.
    if (other.ValueOfReadVar != 0D) {
      ValueOfReadVar = other.ValueOfReadVar;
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
        case 25: {
          // Only tag 25 is read as a double; the same field number with any other wire type falls
          // to the default branch and becomes an unknown field.
          ValueOfReadVar = input.ReadDouble();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PRGPreviewsRequest : pb::IMessage<PRGPreviewsRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<PRGPreviewsRequest> _parser = new pb::MessageParser<PRGPreviewsRequest>(() => new PRGPreviewsRequest());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PRGPreviewsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 31 of the same descriptor list.
    get { return global::Garrolor.MTM.V1.MtmV1Reflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PRGPreviewsRequest() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PRGPreviewsRequest(PRGPreviewsRequest other) : this() {
    prgFileName_ = other.prgFileName_;
    imageType_ = other.imageType_;
    // ByteString is immutable, so the copy can share the same image bytes without one message
    // affecting the other.
    imageData_ = other.imageData_;
    imageDataEOF_ = other.imageDataEOF_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PRGPreviewsRequest Clone() {
    return new PRGPreviewsRequest(this);
  }

  /// <summary>Field number for the "PRGFileName" field.</summary>
  public const int PrgFileNameFieldNumber = 1;
  /// <summary>
  /// Carries the name as given; nothing in this class checks or interprets it.
  /// </summary>
  private string prgFileName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PrgFileName {
    get { return prgFileName_; }
    set {
      prgFileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ImageType" field.</summary>
  public const int ImageTypeFieldNumber = 2;
  private global::Garrolor.MTM.V1.ImageTypes imageType_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Garrolor.MTM.V1.ImageTypes ImageType {
    get { return imageType_; }
    set {
      imageType_ = value;
    }
  }

  /// <summary>Field number for the "ImageData" field.</summary>
  public const int ImageDataFieldNumber = 3;
  /// <summary>
  /// Starts as ByteString.Empty rather than null, so the Length checks below never need a null
  /// guard.
  /// </summary>
  private pb::ByteString imageData_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString ImageData {
    get { return imageData_; }
    set {
      // Null throws; use ByteString.Empty to send no image data.
      imageData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ImageDataEOF" field.</summary>
  public const int ImageDataEOFFieldNumber = 4;
  private bool imageDataEOF_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool ImageDataEOF {
    get { return imageDataEOF_; }
    set {
      imageDataEOF_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PRGPreviewsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PRGPreviewsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PrgFileName != other.PrgFileName) return false;
    if (ImageType != other.ImageType) return false;
    // ByteString compares by content, so two messages holding equal bytes in separate buffers are
    // equal.
    if (ImageData != other.ImageData) return false;
    if (ImageDataEOF != other.ImageDataEOF) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (PrgFileName.Length != 0) hash ^= PrgFileName.GetHashCode();
    if (ImageType != 0) hash ^= ImageType.GetHashCode();
    // Hashes the byte content, which costs time proportional to ImageData's length.
    if (ImageData.Length != 0) hash ^= ImageData.GetHashCode();
    if (ImageDataEOF != false) hash ^= ImageDataEOF.GetHashCode();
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
    if (PrgFileName.Length != 0) {
      // Tag 10 is field 1 length-delimited: 1 << 3 | 2 = 10; here the string field is field 1,
      // unlike the other classes.
      output.WriteRawTag(10);
      output.WriteString(PrgFileName);
    }
    if (ImageType != 0) {
      output.WriteRawTag(16);
      // Tag 16 (field 2, varint) precedes the enum's int value.
      output.WriteEnum((int) ImageType);
    }
    if (ImageData.Length != 0) {
      output.WriteRawTag(26);
      // Tag 26 (field 3, length-delimited) precedes a length varint and the raw bytes; an empty
      // ImageData is not written at all.
      output.WriteBytes(ImageData);
    }
    // ImageDataEOF is a separate flag; nothing in this class ties it to whether ImageData is
    // empty.
    if (ImageDataEOF != false) {
      output.WriteRawTag(32);
      output.WriteBool(ImageDataEOF);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (PrgFileName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PrgFileName);
    }
    if (ImageType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ImageType);
    }
    if (ImageData.Length != 0) {
      // Counts a length prefix plus the bytes, so 300 bytes of image data cost 1 + 2 + 300 = 303.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ImageData);
    }
    if (ImageDataEOF != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PRGPreviewsRequest other) {
    if (other == null) {
      return;
    }
    if (other.PrgFileName.Length != 0) {
      PrgFileName = other.PrgFileName;
    }
    if (other.ImageType != 0) {
      ImageType = other.ImageType;
    }
    // An empty ImageData in other keeps the existing bytes, and a non-empty one replaces them
    // entirely; bytes are never appended.
    if (other.ImageData.Length != 0) {
      ImageData = other.ImageData;
    }
    if (other.ImageDataEOF != false) {
      ImageDataEOF = other.ImageDataEOF;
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
          PrgFileName = input.ReadString();
          break;
        }
        case 16: {
          ImageType = (global::Garrolor.MTM.V1.ImageTypes) input.ReadEnum();
          break;
        }
        case 26: {
          // A repeated field 3 in the input replaces the earlier bytes, so only the last
          // occurrence survives parsing.
          ImageData = input.ReadBytes();
          break;
        }
        case 32: {
          // Tag 32 is field 4 as a varint: 4 << 3 | 0 = 32.
          ImageDataEOF = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code

/*
 * Declares five protobuf enums for image formats, interactive requests, machine kinematics,
 * machine status and NC program status. OriginalName keeps each member's schema name, which
 * Google.Protobuf reflection and JSON use instead of the C# name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Garrolor.MTM.V1 {

  /// <summary>
  /// Enumerator for image types
  /// </summary>
  public enum ImageTypes {
    /// <summary>
    /// Zero is the proto3 default, so an unset image type field reads as Png.
    /// </summary>
    [pbr::OriginalName("png")] Png = 0,
    [pbr::OriginalName("jpeg")] Jpeg = 1,
    [pbr::OriginalName("bmp")] Bmp = 2,
  }

  /// <summary>
  /// Enumerator for interactive types
  /// </summary>
  public enum InteractiveTypes {
    /// <summary>
    /// The binary wire carries these numbers, not the names, so renumbering a member breaks
    /// messages already encoded.
    /// </summary>
    [pbr::OriginalName("update_workoffset")] UpdateWorkoffset = 0,
    [pbr::OriginalName("update_tooloffset")] UpdateTooloffset = 1,
    [pbr::OriginalName("write_var")] WriteVar = 2,
    [pbr::OriginalName("read_var")] ReadVar = 3,
  }

  /// <summary>
  /// Kinematics type for a machine
  /// </summary>
  public enum KinematicsTypes {
    [pbr::OriginalName("Linear")] Linear = 0,
    [pbr::OriginalName("RotaryTable")] RotaryTable = 1,
    [pbr::OriginalName("Wrist")] Wrist = 2,
  }

  /// <summary>
  /// Status of a machine
  /// </summary>
  public enum MachineStatus {
    /// <summary>
    /// An unset machine status decodes as zero, so it reads as MachineOffline.
    /// </summary>
    [pbr::OriginalName("machine_offline")] MachineOffline = 0,
    [pbr::OriginalName("machine_idle")] MachineIdle = 1,
    [pbr::OriginalName("machine_running")] MachineRunning = 2,
    [pbr::OriginalName("machine_alarm")] MachineAlarm = 3,
  }

  /// <summary>
  /// Status of an NC program
  /// </summary>
  public enum ProgramStatus {
    /// <summary>
    /// An unset program status decodes as ProgNone.
    /// </summary>
    [pbr::OriginalName("prog_none")] ProgNone = 0,
    [pbr::OriginalName("prog_executing")] ProgExecuting = 1,
    [pbr::OriginalName("prog_exec_success")] ProgExecSuccess = 2,
    [pbr::OriginalName("prog_exec_error")] ProgExecError = 3,
  }

}

#endregion Designer generated code

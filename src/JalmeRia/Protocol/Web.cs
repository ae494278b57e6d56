#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  /// <summary>
  /// The umbrella class of web.proto. Lite code has no descriptors, so Descriptor stays null;
  /// every message's static constructor reads it only to run this initializer first.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Web {
  
    internal static readonly object Descriptor;
    static Web() {
      Descriptor = null;
    }
    
  }
}

#endregion Designer generated code

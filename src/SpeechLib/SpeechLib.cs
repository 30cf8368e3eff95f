/*
 * Declares a speech token collection that foreach can walk, and a voice status whose RunningState
 * reports an enum value.
 */
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9285B776-2E7B-4BC0-B53E-580EB6FA967F"), TypeIdentifier, DefaultMember("Item"), ComImport]
    public interface ISpeechObjectTokens : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum ID; the custom marshaler wraps the COM IEnumVARIANT
        /// as an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [Guid("8BE47B07-57F6-11D2-9EEE-00C04F797396"), TypeIdentifier, ComImport]
    public interface ISpeechVoiceStatus
    {
        SpeechRunState RunningState
        {
            [DispId(4)]
            get;
        }
    }

    /// <summary>
    /// Values 1 and 2 must equal the type library's values.
    /// </summary>
    [TypeIdentifier("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib.SpeechRunState")]
    public enum SpeechRunState
    {
        SRSEDone = 1,
        SRSEIsSpeaking = 2
    }
}

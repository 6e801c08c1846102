/*
 * Declares the interop state of VideoGrabberBase, a WPF DependencyObject that binds to a native
 * video-grabber library. The same notification names recur in three instance groups: a typed
 * callback delegate, a GCHandle that can keep that delegate reachable, and a private event backing
 * field where managed subscribers collect. A static table of delegate slots, named after native
 * entry points, is shared by every instance and stays null until bound, so any call through a slot
 * depends on binding coming first. Three Win32 imports cover loading a library, resolving an
 * export by name and releasing a native BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VidGrabNoForm;

public partial class VideoGrabberBase : DependencyObject, IDisposable
{
	/// <summary>
	/// Callback delegates live in fields because a function pointer made from a delegate does not
	/// keep that delegate alive. If the only reference were a local, the garbage collector could
	/// reclaim the delegate, and the next native call through the stale pointer would crash the
	/// process. A field here keeps its delegate reachable for exactly as long as this
	/// VideoGrabberBase object is reachable, and no longer.
	/// </summary>
	private TOnAudioDeviceSelectedCb m_OnAudioDeviceSelectedCb;

	/// <summary>
	/// Each callback field has its own delegate type. A method whose parameter list or return type
	/// does not match that type is rejected at compile time when assigned, rather than reaching
	/// native code with the wrong shape.
	/// </summary>
	private TOnAudioPeakCb m_OnAudioPeakCb;

	private TOnAuthenticationNeededCb m_OnAuthenticationNeededCb;

	/// <summary>
	/// A field of delegate type starts null. Marshal.GetFunctionPointerForDelegate throws
	/// ArgumentNullException when given null, so no native function pointer can be made from a
	/// field here until a delegate has been stored in it.
	/// </summary>
	private TOnAVIDurationUpdatedCb m_OnAVIDurationUpdatedCb;

	private TOnBacktimedFramesCountReachedCb m_OnBacktimedFramesCountReachedCb;

	private TOnBitmapsLoadingProgressCb m_OnBitmapsLoadingProgressCb;

	/// <summary>
	/// Assigning a new delegate to one of these fields drops the field's reference to the old one.
	/// If a function pointer made from the old delegate is still registered on the native side and
	/// nothing else references that delegate, it becomes collectable while native code can still
	/// call it.
	/// </summary>
	private TOnClientConnectionCb m_OnClientConnectionCb;

	private TOnColorKeyChangeCb m_OnColorKeyChangeCb;

	private TOnCopyPreallocDataCompletedCb m_OnCopyPreallocDataCompletedCb;

	/// <summary>
	/// Two delegates built from the same method and target compare equal with ==, yet they are
	/// different objects, and Marshal.GetFunctionPointerForDelegate gives each its own pointer. The
	/// pointer belongs to the delegate object, not to the method it wraps.
	/// </summary>
	private TOnCopyPreallocDataProgressCb m_OnCopyPreallocDataProgressCb;

	/// <summary>
	/// Being instance fields, these are not shared. Two VideoGrabberBase objects each hold their
	/// own callback delegates, so a delegate stored for one object is not reachable through the
	/// other's fields.
	/// </summary>
	private TOnCopyPreallocDataStartedCb m_OnCopyPreallocDataStartedCb;

	private TOnCreatePreallocFileCompletedCb m_OnCreatePreallocFileCompletedCb;

	private TOnCreatePreallocFileProgressCb m_OnCreatePreallocFileProgressCb;

	private TOnCreatePreallocFileStartedCb m_OnCreatePreallocFileStartedCb;

	private TOnDblClickCb m_OnDblClickCb;

	/// <summary>
	/// A native call through a pointer made from one of these delegates runs the delegate on the
	/// calling native thread. The runtime does not move that call onto the thread that created this
	/// DependencyObject.
	/// </summary>
	private TOnDeviceArrivalOrRemovalCb m_OnDeviceArrivalOrRemovalCb;

	private TOnDeviceLostCb m_OnDeviceLostCb;

	/// <summary>
	/// Marshal.GetFunctionPointerForDelegate rejects instances of generic delegate types. Only
	/// named non-generic delegate types, such as the callback types used here, can be turned into a
	/// native function pointer.
	/// </summary>
	private TOnDeviceReconnectedCb m_OnDeviceReconnectedCb;

	private TOnDeviceReconnectingCb m_OnDeviceReconnectingCb;

	private TOnDirectNetworkStreamingHostUrlCb m_OnDirectNetworkStreamingHostUrlCb;

	/// <summary>
	/// An exception escaping a delegate that native code invoked would have to unwind through
	/// native frames. .NET does not support that for reverse P/Invoke calls, and it can end the
	/// process rather than reach a managed catch block further up.
	/// </summary>
	private TOnDiskFullCb m_OnDiskFullCb;

	private TOnDVCommandCompletedCb m_OnDVCommandCompletedCb;

	private TOnDVDiscontinuityCb m_OnDVDiscontinuityCb;

	private TOnEnumerateWindowsCb m_OnEnumerateWindowsCb;

	private TOnFilterSelectedCb m_OnFilterSelectedCb;

	private TOnFirstFrameReceivedCb m_OnFirstFrameReceivedCb;

	/// <summary>
	/// A delegate stored here may point at an instance method, and then it references its target
	/// object. While an allocated Normal GCHandle holds such a delegate, the handle keeps that
	/// target reachable as well, so an object whose own callbacks are held this way can be neither
	/// collected nor finalized until those handles are freed.
	/// </summary>
	private TOnFrameBitmapCb m_OnFrameBitmapCb;

	private TOnFrameCaptureCompletedCb m_OnFrameCaptureCompletedCb;

	private TOnFrameOverlayUsingDCCb m_OnFrameOverlayUsingDCCb;

	private TOnFrameOverlayUsingDIBCb m_OnFrameOverlayUsingDIBCb;

	private TOnFrameProgressCb m_OnFrameProgressCb;

	/// <summary>
	/// m_OnFrameProgress2Cb has a delegate type of its own, separate from that of
	/// m_OnFrameProgressCb. The two are independent slots: storing a delegate in one leaves the
	/// other null, and neither type converts to the other.
	/// </summary>
	private TOnFrameProgress2Cb m_OnFrameProgress2Cb;

	private TOnGraphBuiltCb m_OnGraphBuiltCb;

	private TOnInactiveCb m_OnInactiveCb;

	private TOnLastCommandCompletedCb m_OnLastCommandCompletedCb;

	private TOnLogCb m_OnLogCb;

	private TOnMotionDetectedCb m_OnMotionDetectedCb;

	private TOnMotionNotDetectedCb m_OnMotionNotDetectedCb;

	private TOnMouseEnterCb m_OnMouseEnterCb;

	private TOnMouseLeaveCb m_OnMouseLeaveCb;

	private TOnMouseWheelCb m_OnMouseWheelCb;

	private TOnMultipurposeEncoderCompletedCb m_OnMultipurposeEncoderCompletedCb;

	private TOnMultipurposeEncoderErrorCb m_OnMultipurposeEncoderErrorCb;

	private TOnMultipurposeEncoderProgressCb m_OnMultipurposeEncoderProgressCb;

	private TOnNoVideoDevicesCb m_OnNoVideoDevicesCb;

	private TOnPlayerBufferingDataCb m_OnPlayerBufferingDataCb;

	private TOnPlayerEndOfPlaylistCb m_OnPlayerEndOfPlaylistCb;

	private TOnPlayerEndOfStreamCb m_OnPlayerEndOfStreamCb;

	private TOnPlayerOpenedCb m_OnPlayerOpenedCb;

	private TOnPlayerStateChangedCb m_OnPlayerStateChangedCb;

	private TOnPlayerUpdateTrackbarPositionCb m_OnPlayerUpdateTrackbarPositionCb;

	private TOnPreviewStartedCb m_OnPreviewStartedCb;

	private TOnRawAudioSampleCb m_OnRawAudioSampleCb;

	/// <summary>
	/// m_OnRawAudioSampleCb and m_OnRawVideoSampleCb also have separate types. One method can be
	/// stored in both only if its signature fits each type, and even then two distinct delegate
	/// objects result, one per field, each with its own native pointer.
	/// </summary>
	private TOnRawVideoSampleCb m_OnRawVideoSampleCb;

	private TOnRecordingCompletedCb m_OnRecordingCompletedCb;

	private TOnRecordingPausedCb m_OnRecordingPausedCb;

	private TOnRecordingReadyToStartCb m_OnRecordingReadyToStartCb;

	private TOnRecordingStartedCb m_OnRecordingStartedCb;

	private TOnReencodingCompletedCb m_OnReencodingCompletedCb;

	private TOnReencodingProgressCb m_OnReencodingProgressCb;

	private TOnReencodingStartedCb m_OnReencodingStartedCb;

	private TOnReinitializingCb m_OnReinitializingCb;

	private TOnResizeVideoCb m_OnResizeVideoCb;

	private TOnStoppingGraphCb m_OnStoppingGraphCb;

	private TOnStoppingGraphCompletedCb m_OnStoppingGraphCompletedCb;

	private TOnTextOverlayScrollingCompletedCb m_OnTextOverlayScrollingCompletedCb;

	private TOnThirdPartyFilterConnectedCb m_OnThirdPartyFilterConnectedCb;

	private TOnThirdPartyFilterConnected2Cb m_OnThirdPartyFilterConnected2Cb;

	private TOnThreadSyncCb m_OnThreadSyncCb;

	private TOnTVChannelScanCompletedCb m_OnTVChannelScanCompletedCb;

	private TOnTVChannelScanStartedCb m_OnTVChannelScanStartedCb;

	private TOnTVChannelSelectedCb m_OnTVChannelSelectedCb;

	private TOnVideoCompressionSettingsCb m_OnVideoCompressionSettingsCb;

	private TOnVideoDeviceSelectedCb m_OnVideoDeviceSelectedCb;

	/// <summary>
	/// The GCHandle block and the event block below list the same names in the same order as this
	/// block. Keeping the three aligned makes it easy to spot a callback without its handle or
	/// event field when a new one is added.
	/// </summary>
	private TOnVideoFromBitmapsNextFrameNeededCb m_OnVideoFromBitmapsNextFrameNeededCb;

	/// <summary>
	/// These handles start as the default GCHandle value, whose IsAllocated is false.
	/// GCHandle.Alloc with the Normal type keeps its target alive until Free is called,
	/// independently of this object, so a delegate held that way stays callable even after its
	/// owning VideoGrabberBase becomes unreachable. An allocated handle that is never freed keeps
	/// its target alive for the rest of the process.
	/// </summary>
	private GCHandle m_OnAudioDeviceSelectedCbGC;

	private GCHandle m_OnAudioPeakCbGC;

	private GCHandle m_OnAuthenticationNeededCbGC;

	private GCHandle m_OnAVIDurationUpdatedCbGC;

	private GCHandle m_OnBacktimedFramesCountReachedCbGC;

	/// <summary>
	/// GCHandle is a struct, so reading one of these fields into a local copies the handle value.
	/// Calling Free on that copy releases the underlying handle while the field still reports
	/// IsAllocated as true. A later Free through the field then targets a handle that is already
	/// gone.
	/// </summary>
	private GCHandle m_OnBitmapsLoadingProgressCbGC;

	private GCHandle m_OnClientConnectionCbGC;

	private GCHandle m_OnColorKeyChangeCbGC;

	private GCHandle m_OnCopyPreallocDataCompletedCbGC;

	private GCHandle m_OnCopyPreallocDataProgressCbGC;

	private GCHandle m_OnCopyPreallocDataStartedCbGC;

	private GCHandle m_OnCreatePreallocFileCompletedCbGC;

	private GCHandle m_OnCreatePreallocFileProgressCbGC;

	private GCHandle m_OnCreatePreallocFileStartedCbGC;

	/// <summary>
	/// A delegate cannot be pinned: GCHandle.Alloc with GCHandleType.Pinned throws
	/// ArgumentException for objects that are not blittable, and delegates are not. Pinning is not
	/// needed either, because the function pointer produced for a delegate stays the same for as
	/// long as the delegate lives, even when the garbage collector moves the delegate object.
	/// </summary>
	private GCHandle m_OnDblClickCbGC;

	private GCHandle m_OnDeviceArrivalOrRemovalCbGC;

	private GCHandle m_OnDeviceLostCbGC;

	private GCHandle m_OnDeviceReconnectedCbGC;

	private GCHandle m_OnDeviceReconnectingCbGC;

	private GCHandle m_OnDirectNetworkStreamingHostUrlCbGC;

	/// <summary>
	/// Once allocated, a handle holding a delegate for one of this object's own methods keeps this
	/// VideoGrabberBase alive through the handle table. Releasing such an object therefore depends
	/// on freeing its handles, not only on dropping outside references to it.
	/// </summary>
	private GCHandle m_OnDiskFullCbGC;

	private GCHandle m_OnDVCommandCompletedCbGC;

	private GCHandle m_OnDVDiscontinuityCbGC;

	private GCHandle m_OnEnumerateWindowsCbGC;

	private GCHandle m_OnFilterSelectedCbGC;

	private GCHandle m_OnFirstFrameReceivedCbGC;

	/// <summary>
	/// GCHandle.Target returns the held object typed as object, so calling it needs a cast to the
	/// callback type. Reading Target on a handle whose IsAllocated is false throws
	/// InvalidOperationException.
	/// </summary>
	private GCHandle m_OnFrameBitmapCbGC;

	private GCHandle m_OnFrameCaptureCompletedCbGC;

	private GCHandle m_OnFrameOverlayUsingDCCbGC;

	private GCHandle m_OnFrameOverlayUsingDIBCbGC;

	private GCHandle m_OnFrameProgressCbGC;

	private GCHandle m_OnFrameProgress2CbGC;

	private GCHandle m_OnGraphBuiltCbGC;

	private GCHandle m_OnInactiveCbGC;

	private GCHandle m_OnLastCommandCompletedCbGC;

	/// <summary>
	/// Calling Free on a default, never-allocated GCHandle throws InvalidOperationException. A
	/// callback that was never set up leaves its handle in that default state, so releasing these
	/// handles in bulk depends on checking IsAllocated for each one.
	/// </summary>
	private GCHandle m_OnLogCbGC;

	private GCHandle m_OnMotionDetectedCbGC;

	private GCHandle m_OnMotionNotDetectedCbGC;

	private GCHandle m_OnMouseEnterCbGC;

	private GCHandle m_OnMouseLeaveCbGC;

	/// <summary>
	/// IsAllocated only reports whether this particular GCHandle value is non-empty. It says
	/// nothing about whether native code still holds a pointer made from the delegate, so freeing a
	/// handle while native code may still call leaves that code pointing at a collectable delegate.
	/// </summary>
	private GCHandle m_OnMouseWheelCbGC;

	private GCHandle m_OnMultipurposeEncoderCompletedCbGC;

	private GCHandle m_OnMultipurposeEncoderErrorCbGC;

	private GCHandle m_OnMultipurposeEncoderProgressCbGC;

	private GCHandle m_OnNoVideoDevicesCbGC;

	private GCHandle m_OnPlayerBufferingDataCbGC;

	private GCHandle m_OnPlayerEndOfPlaylistCbGC;

	private GCHandle m_OnPlayerEndOfStreamCbGC;

	private GCHandle m_OnPlayerOpenedCbGC;

	private GCHandle m_OnPlayerStateChangedCbGC;

	private GCHandle m_OnPlayerUpdateTrackbarPositionCbGC;

	private GCHandle m_OnPreviewStartedCbGC;

	/// <summary>
	/// A handle and its delegate field hold independent references. Setting m_OnRawAudioSampleCb to
	/// null leaves a delegate held by an allocated m_OnRawAudioSampleCbGC alive until that handle
	/// is freed. Freeing the handle leaves the delegate alive for as long as the field still refers
	/// to it.
	/// </summary>
	private GCHandle m_OnRawAudioSampleCbGC;

	private GCHandle m_OnRawVideoSampleCbGC;

	private GCHandle m_OnRecordingCompletedCbGC;

	private GCHandle m_OnRecordingPausedCbGC;

	private GCHandle m_OnRecordingReadyToStartCbGC;

	private GCHandle m_OnRecordingStartedCbGC;

	private GCHandle m_OnReencodingCompletedCbGC;

	private GCHandle m_OnReencodingProgressCbGC;

	private GCHandle m_OnReencodingStartedCbGC;

	/// <summary>
	/// Calling GCHandle.Alloc twice on the same delegate creates two independent handles. Storing
	/// the second in this field overwrites the first value, and the earlier handle then keeps its
	/// target alive with nothing left to free it through.
	/// </summary>
	private GCHandle m_OnReinitializingCbGC;

	private GCHandle m_OnResizeVideoCbGC;

	private GCHandle m_OnStoppingGraphCbGC;

	private GCHandle m_OnStoppingGraphCompletedCbGC;

	/// <summary>
	/// Handles are entries in a runtime handle table, not ordinary references, and each allocation
	/// occupies an entry until Free. Allocating a new handle for the same callback on every
	/// registration without freeing the previous one makes that table grow.
	/// </summary>
	private GCHandle m_OnTextOverlayScrollingCompletedCbGC;

	private GCHandle m_OnThirdPartyFilterConnectedCbGC;

	private GCHandle m_OnThirdPartyFilterConnected2CbGC;

	private GCHandle m_OnThreadSyncCbGC;

	private GCHandle m_OnTVChannelScanCompletedCbGC;

	private GCHandle m_OnTVChannelScanStartedCbGC;

	private GCHandle m_OnTVChannelSelectedCbGC;

	private GCHandle m_OnVideoCompressionSettingsCbGC;

	private GCHandle m_OnVideoDeviceSelectedCbGC;

	/// <summary>
	/// A Normal handle prevents collection but not relocation, which is enough for callbacks. A
	/// Weak or WeakTrackResurrection handle would not keep the delegate alive at all, leaving
	/// native code able to call into a collected delegate.
	/// </summary>
	private GCHandle m_OnVideoFromBitmapsNextFrameNeededCbGC;

	/// <summary>
	/// Starts false, like any bool field, and is per instance. Two VideoGrabberBase objects can
	/// hold different values here while sharing the single static table of native slots declared
	/// further down.
	/// </summary>
	private bool m_VideoGrabberAllocated;

	/// <summary>
	/// A const is fixed at compile time and copied into every expression that reads it. That also
	/// makes it usable as the library name of a DllImport attribute, whose argument must be a
	/// constant. The name has no directory part, so loading by it goes through the normal library
	/// search rather than one fixed path.
	/// </summary>
	private const string DLLLib = "TVideoGrabber_10.5.1.4.dll";

	/// <summary>
	/// A process can load only a library built for its own architecture. Where IntPtr.Size is 8 the
	/// process is 64-bit, so a 32-bit DLL fails to load there and LoadLibrary returns zero.
	/// Separate names ending in _x86 and _x64 let files for the two architectures sit side by side.
	/// </summary>
	private const string DLLLib_x86 = "TVideoGrabber_10.5.1.4_x86.dll";

	private const string DLLLib_x64 = "TVideoGrabber_10.5.1.4_x64.dll";

	/// <summary>
	/// Unlike the handles above, m_gch has no same-named callback field. An allocated GCHandle can
	/// be turned into an nint with GCHandle.ToIntPtr and recovered with GCHandle.FromIntPtr, which
	/// lets a managed object travel through native code as an opaque value. FromIntPtr on zero
	/// throws InvalidOperationException.
	/// </summary>
	private GCHandle m_gch;

	/// <summary>
	/// Private backing fields for the events. Each holds a multicast delegate, which is null when
	/// there are no subscribers. After Delegate.Combine it holds an invocation list whose handlers
	/// run in subscription order, synchronously on the raising thread, and an exception in one
	/// handler stops the handlers after it.
	/// </summary>
	private EventHandler OnAudioDeviceSelectedEvent;

	private OnAudioPeakEventHandler OnAudioPeakEvent;

	/// <summary>
	/// VideoGrabberBase derives from DependencyObject, which ties it to the Dispatcher of the
	/// thread that created it. Dependency property reads and writes from another thread fail the
	/// VerifyAccess check with InvalidOperationException. A handler stored here that runs on a
	/// native callback thread meets that restriction unless it goes through Dispatcher.Invoke or
	/// BeginInvoke.
	/// </summary>
	private OnAuthenticationNeededEventHandler OnAuthenticationNeededEvent;

	private OnAVIDurationUpdatedEventHandler OnAVIDurationUpdatedEvent;

	/// <summary>
	/// Notifications typed as plain EventHandler pass only a sender and EventArgs. Subscribers
	/// learn that something happened but get no payload, while the fields with a dedicated handler
	/// type carry their own arguments.
	/// </summary>
	private EventHandler OnBacktimedFramesCountReachedEvent;

	private OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgressEvent;

	private OnClientConnectionEventHandler OnClientConnectionEvent;

	private OnColorKeyChangeEventHandler OnColorKeyChangeEvent;

	private OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompletedEvent;

	private OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgressEvent;

	private OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStartedEvent;

	private OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompletedEvent;

	private OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgressEvent;

	private OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStartedEvent;

	/// <summary>
	/// Adding the same handler twice puts it in the invocation list twice, so it runs twice per
	/// raise. Delegate.Remove takes out only the last matching occurrence and leaves the first one
	/// subscribed.
	/// </summary>
	private EventHandler OnDblClickEvent;

	private OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemovalEvent;

	private EventHandler OnDeviceLostEvent;

	private EventHandler OnDeviceReconnectedEvent;

	private EventHandler OnDeviceReconnectingEvent;

	private OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrlEvent;

	private EventHandler OnDiskFullEvent;

	private OnDVCommandCompletedEventHandler OnDVCommandCompletedEvent;

	private OnDVDiscontinuityEventHandler OnDVDiscontinuityEvent;

	/// <summary>
	/// If a handler type here returns a value, invoking a multicast delegate with several
	/// subscribers yields only the last subscriber's result. The results of earlier handlers are
	/// discarded.
	/// </summary>
	private OnEnumerateWindowsEventHandler OnEnumerateWindowsEvent;

	private OnFilterSelectedEventHandler OnFilterSelectedEvent;

	private EventHandler OnFirstFrameReceivedEvent;

	private OnFrameBitmapEventHandler OnFrameBitmapEvent;

	private OnFrameCaptureCompletedEventHandler OnFrameCaptureCompletedEvent;

	private OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDCEvent;

	private OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIBEvent;

	/// <summary>
	/// OnFrameProgressEvent and OnFrameProgress2Event use different handler types. A handler
	/// written for one cannot be stored in the other, even where the two parameter lists coincide.
	/// </summary>
	private OnFrameProgressEventHandler OnFrameProgressEvent;

	private OnFrameProgress2EventHandler OnFrameProgress2Event;

	private EventHandler OnGraphBuiltEvent;

	private EventHandler OnInactiveEvent;

	private EventHandler OnLastCommandCompletedEvent;

	/// <summary>
	/// Starts false and belongs to this instance alone. IDisposable allows Dispose to be called
	/// more than once, and a flag like this lets a second call see that the first one already ran.
	/// </summary>
	private bool disposed;

	private OnLogEventHandler OnLogEvent;

	private OnMotionDetectedEventHandler OnMotionDetectedEvent;

	private OnMotionNotDetectedEventHandler OnMotionNotDetectedEvent;

	private OnMouseEnterEventHandler OnMouseEnterEvent;

	private OnMouseLeaveEventHandler OnMouseLeaveEvent;

	private OnMouseWheelEventHandler OnMouseWheelEvent;

	private OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompletedEvent;

	private OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderErrorEvent;

	private OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgressEvent;

	/// <summary>
	/// Delegates are immutable: Combine and Remove return new delegate objects. A copy of one of
	/// these fields taken earlier keeps its old invocation list even after subscribers change the
	/// field.
	/// </summary>
	private EventHandler OnNoVideoDevicesEvent;

	private OnPlayerBufferingDataEventHandler OnPlayerBufferingDataEvent;

	private EventHandler OnPlayerEndOfPlaylistEvent;

	private EventHandler OnPlayerEndOfStreamEvent;

	private EventHandler OnPlayerOpenedEvent;

	private OnPlayerStateChangedEventHandler OnPlayerStateChangedEvent;

	private OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPositionEvent;

	private EventHandler OnPreviewStartedEvent;

	private OnRawAudioSampleEventHandler OnRawAudioSampleEvent;

	private OnRawVideoSampleEventHandler OnRawVideoSampleEvent;

	/// <summary>
	/// The invocation list is fixed at the moment a delegate is invoked. A handler that
	/// unsubscribes another handler during a raise does not stop that other handler from running in
	/// the current raise.
	/// </summary>
	private OnRecordingCompletedEventHandler OnRecordingCompletedEvent;

	private EventHandler OnRecordingPausedEvent;

	private EventHandler OnRecordingReadyToStartEvent;

	private OnRecordingStartedEventHandler OnRecordingStartedEvent;

	private OnReencodingCompletedEventHandler OnReencodingCompletedEvent;

	/// <summary>
	/// A handler subscribed here references its target object. The target stays reachable for as
	/// long as this VideoGrabberBase is reachable and the handler remains in the list.
	/// </summary>
	private OnReencodingProgressEventHandler OnReencodingProgressEvent;

	private OnReencodingStartedEventHandler OnReencodingStartedEvent;

	private EventHandler OnReinitializingEvent;

	private OnResizeVideoEventHandler OnResizeVideoEvent;

	private EventHandler OnStoppingGraphEvent;

	private EventHandler OnStoppingGraphCompletedEvent;

	/// <summary>
	/// Delegate.Combine with a null operand returns the other operand, so the first subscription
	/// simply stores that handler here. Removing the last handler sets the field back to null.
	/// </summary>
	private OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompletedEvent;

	private OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnectedEvent;

	private OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2Event;

	private OnThreadSyncEventHandler OnThreadSyncEvent;

	private EventHandler OnTVChannelScanCompletedEvent;

	private OnTVChannelScanStartedEventHandler OnTVChannelScanStartedEvent;

	private OnTVChannelSelectedEventHandler OnTVChannelSelectedEvent;

	private OnVideoCompressionSettingsEventHandler OnVideoCompressionSettingsEvent;

	private EventHandler OnVideoDeviceSelectedEvent;

	/// <summary>
	/// The handler types in this block are unrelated to the TOn...Cb callback types above, even
	/// where the names line up. Distinct delegate types cannot be assigned to each other, whatever
	/// their signatures.
	/// </summary>
	private OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeededEvent;

	/// <summary>
	/// These fields are static, so one set of slots serves every VideoGrabberBase instance and
	/// lives as long as the type is loaded; assigning a slot from any instance changes it for all.
	/// Each slot's delegate type is T_ followed by the slot's name without its leading underscore.
	/// A slot is null until assigned, and invoking a null delegate throws NullReferenceException,
	/// so a call through any slot depends on that slot having been bound first.
	/// </summary>
	private static T_About _About;

	private static T_AnalogVideoStandardIndex _AnalogVideoStandardIndex;

	/// <summary>
	/// A Func or Action could not stand in for these named types when a native address is turned
	/// into a delegate, because Marshal.GetDelegateForFunctionPointer rejects generic delegate
	/// types.
	/// </summary>
	private static T_ASFStreaming_GetAuthorizationList _ASFStreaming_GetAuthorizationList;

	private static T_ASFStreaming_GetConnectedClients _ASFStreaming_GetConnectedClients;

	private static T_ASFStreaming_GetConnectedClientsCount _ASFStreaming_GetConnectedClientsCount;

	private static T_ASFStreaming_ResetAuthorizations _ASFStreaming_ResetAuthorizations;

	private static T_ASFStreaming_SetAuthorization _ASFStreaming_SetAuthorization;

	private static T_AssociateMultiplexedSlave _AssociateMultiplexedSlave;

	private static T_AudioCompressorIndex _AudioCompressorIndex;

	private static T_AudioDeviceIndex _AudioDeviceIndex;

	private static T_AudioInputIndex _AudioInputIndex;

	private static T_AudioRendererIndex _AudioRendererIndex;

	private static T_AVIDuration _AVIDuration;

	private static T_AVIHeaderInfo _AVIHeaderInfo;

	private static T_AVIInfo _AVIInfo;

	/// <summary>
	/// _AVIInfo and _AVIInfo2 are two fields of two types. Binding one leaves the other null, and a
	/// value from one cannot be stored in the other.
	/// </summary>
	private static T_AVIInfo2 _AVIInfo2;

	private static T_CameraControlAuto _CameraControlAuto;

	private static T_CameraControlDefault _CameraControlDefault;

	private static T_CameraControlMax _CameraControlMax;

	private static T_CameraControlMin _CameraControlMin;

	private static T_CameraControlStep _CameraControlStep;

	private static T_CameraControlValue _CameraControlValue;

	private static T_Cancel _Cancel;

	private static T_CanProcessMessages _CanProcessMessages;

	private static T_CaptureFrameSyncTo _CaptureFrameSyncTo;

	private static T_CaptureFrameTo _CaptureFrameTo;

	private static T_ClearHeaderAttributes _ClearHeaderAttributes;

	private static T_ClosePlayer _ClosePlayer;

	private static T_ContinueProcessing _ContinueProcessing;

	private static T_CreatePreallocCapFile _CreatePreallocCapFile;

	/// <summary>
	/// _CreateVideoGrabber and _DestroyVideoGrabber are static like the rest, so each slot is the
	/// same for every instance. A delegate made from a native address carries no managed target,
	/// which leaves arguments and return values as the only way to tell one grabber from another in
	/// those calls.
	/// </summary>
	private static T_CreateVideoGrabber _CreateVideoGrabber;

	private static T_DestroyVideoGrabber _DestroyVideoGrabber;

	private static T_Display_SetLocation _Display_SetLocation;

	private static T_DrawBitmapOverFrame _DrawBitmapOverFrame;

	private static T_DualDisplay_SetLocation _DualDisplay_SetLocation;

	private static T_DVDInfo _DVDInfo;

	private static T_EnableMultiplexedInput _EnableMultiplexedInput;

	private static T_EnableMultipurposeEncoder _EnableMultipurposeEncoder;

	private static T_EnableThreadMode _EnableThreadMode;

	private static T_EnumerateWindows _EnumerateWindows;

	private static T_FastForwardPlayer _FastForwardPlayer;

	private static T_FindIndexInListByName _FindIndexInListByName;

	private static T_GetAdjustOverlayAspectRatio _GetAdjustOverlayAspectRatio;

	private static T_GetAdjustPixelAspectRatio _GetAdjustPixelAspectRatio;

	private static T_GetAero _GetAero;

	private static T_GetAnalogVideoStandard _GetAnalogVideoStandard;

	private static T_GetAnalogVideoStandards _GetAnalogVideoStandards;

	private static T_GetAnalogVideoStandardsCount _GetAnalogVideoStandardsCount;

	private static T_GetApplicationPriority _GetApplicationPriority;

	private static T_GetASFAudioBitRate _GetASFAudioBitRate;

	private static T_GetASFAudioChannels _GetASFAudioChannels;

	private static T_GetASFBufferWindow _GetASFBufferWindow;

	private static T_GetASFDeinterlaceMode _GetASFDeinterlaceMode;

	private static T_GetASFDirectStreamingKeepClientsConnected _GetASFDirectStreamingKeepClientsConnected;

	private static T_GetASFFixedFrameRate _GetASFFixedFrameRate;

	private static T_GetASFMediaServerPublishingPoint _GetASFMediaServerPublishingPoint;

	private static T_GetASFMediaServerRemovePublishingPointAfterDisconnect _GetASFMediaServerRemovePublishingPointAfterDisconnect;

	private static T_GetASFMediaServerTemplatePublishingPoint _GetASFMediaServerTemplatePublishingPoint;

	private static T_GetASFNetworkMaxUsers _GetASFNetworkMaxUsers;

	private static T_GetASFNetworkPort _GetASFNetworkPort;

	private static T_GetASFProfile _GetASFProfile;

	private static T_GetASFProfileFromCustomFile _GetASFProfileFromCustomFile;

	private static T_GetASFProfiles _GetASFProfiles;

	private static T_GetASFProfilesCount _GetASFProfilesCount;

	private static T_GetASFProfileVersion _GetASFProfileVersion;

	private static T_GetASFVideoBitRate _GetASFVideoBitRate;

	private static T_GetASFVideoFrameRate _GetASFVideoFrameRate;

	private static T_GetASFVideoHeight _GetASFVideoHeight;

	private static T_GetASFVideoMaxKeyFrameSpacing _GetASFVideoMaxKeyFrameSpacing;

	private static T_GetASFVideoQuality _GetASFVideoQuality;

	private static T_GetASFVideoWidth _GetASFVideoWidth;

	private static T_GetAspectRatioToUse _GetAspectRatioToUse;

	private static T_GetAssociateAudioAndVideoDevices _GetAssociateAudioAndVideoDevices;

	/// <summary>
	/// Getters and setters are bound as independent slots, for example _GetAudioBalance here and
	/// _SetAudioBalance in the setter block. Either one can be bound while the other is still null.
	/// </summary>
	private static T_GetAudioBalance _GetAudioBalance;

	private static T_GetAudioChannelRenderMode _GetAudioChannelRenderMode;

	private static T_GetAudioCodec _GetAudioCodec;

	private static T_GetAudioCompressor _GetAudioCompressor;

	private static T_GetAudioCompressorName _GetAudioCompressorName;

	private static T_GetAudioCompressors _GetAudioCompressors;

	private static T_GetAudioCompressorsCount _GetAudioCompressorsCount;

	private static T_GetAudioDevice _GetAudioDevice;

	private static T_GetAudioDeviceName _GetAudioDeviceName;

	private static T_GetAudioDeviceRendering _GetAudioDeviceRendering;

	private static T_GetAudioDevices _GetAudioDevices;

	private static T_GetAudioDevicesCount _GetAudioDevicesCount;

	private static T_GetAudioFormat _GetAudioFormat;

	private static T_GetAudioFormats _GetAudioFormats;

	private static T_GetAudioInput _GetAudioInput;

	private static T_GetAudioInputBalance _GetAudioInputBalance;

	private static T_GetAudioInputLevel _GetAudioInputLevel;

	private static T_GetAudioInputMono _GetAudioInputMono;

	private static T_GetAudioInputs _GetAudioInputs;

	private static T_GetAudioInputsCount _GetAudioInputsCount;

	private static T_GetAudioPeakEvent _GetAudioPeakEvent;

	private static T_GetAudioRecording _GetAudioRecording;

	private static T_GetAudioRenderer _GetAudioRenderer;

	private static T_GetAudioRendererName _GetAudioRendererName;

	private static T_GetAudioRenderers _GetAudioRenderers;

	private static T_GetAudioRenderersCount _GetAudioRenderersCount;

	private static T_GetAudioSource _GetAudioSource;

	private static T_GetAudioStreamNumber _GetAudioStreamNumber;

	private static T_GetAudioSyncAdjustment _GetAudioSyncAdjustment;

	private static T_GetAudioSyncAdjustmentEnabled _GetAudioSyncAdjustmentEnabled;

	private static T_GetAudioVolume _GetAudioVolume;

	private static T_GetAutoConnectRelatedPins _GetAutoConnectRelatedPins;

	private static T_GetAutoFileName _GetAutoFileName;

	private static T_GetAutoFileNameDateTimeFormat _GetAutoFileNameDateTimeFormat;

	private static T_GetAutoFileNameMinDigits _GetAutoFileNameMinDigits;

	private static T_GetAutoFilePrefix _GetAutoFilePrefix;

	private static T_GetAutoFileSuffix _GetAutoFileSuffix;

	private static T_GetAutoRefreshPreview _GetAutoRefreshPreview;

	private static T_GetAutoStartPlayer _GetAutoStartPlayer;

	private static T_GetAVIDurationUpdated _GetAVIDurationUpdated;

	private static T_GetAVIFormatOpenDML _GetAVIFormatOpenDML;

	private static T_GetAVIFormatOpenDMLCompatibilityIndex _GetAVIFormatOpenDMLCompatibilityIndex;

	private static T_GetBackgroundColor _GetBackgroundColor;

	private static T_GetBufferCount _GetBufferCount;

	private static T_GetBurstCount _GetBurstCount;

	private static T_GetBurstInterval _GetBurstInterval;

	private static T_GetBurstMode _GetBurstMode;

	private static T_GetBurstType _GetBurstType;

	/// <summary>
	/// _GetBusy has no _SetBusy slot beside it, so through this table the value can only be read.
	/// _SetBusyCursor pairs with _GetBusyCursor, not with this slot.
	/// </summary>
	private static T_GetBusy _GetBusy;

	private static T_GetBusyCursor _GetBusyCursor;

	private static T_GetCameraControlSettings _GetCameraControlSettings;

	private static T_GetCameraExposure _GetCameraExposure;

	private static T_GetCameraExposureAsString _GetCameraExposureAsString;

	private static T_GetCaptureFileExt _GetCaptureFileExt;

	private static T_GetColorKey _GetColorKey;

	private static T_GetColorKeyEnabled _GetColorKeyEnabled;

	private static T_GetCompressionMode _GetCompressionMode;

	private static T_GetCompressionType _GetCompressionType;

	private static T_GetCropping_Enabled _GetCropping_Enabled;

	private static T_GetCropping_Height _GetCropping_Height;

	private static T_GetCropping_Outbounds _GetCropping_Outbounds;

	private static T_GetCropping_Width _GetCropping_Width;

	private static T_GetCropping_X _GetCropping_X;

	private static T_GetCropping_XMax _GetCropping_XMax;

	private static T_GetCropping_Y _GetCropping_Y;

	private static T_GetCropping_YMax _GetCropping_YMax;

	private static T_GetCropping_Zoom _GetCropping_Zoom;

	/// <summary>
	/// _GetCurrentFrameRate is separate from _GetFrameRate, and only the latter has a matching
	/// setter, _SetFrameRate. Writing a frame rate through this table therefore does not involve
	/// this slot.
	/// </summary>
	private static T_GetCurrentFrameRate _GetCurrentFrameRate;

	private static T_GetCurrentState _GetCurrentState;

	private static T_GetDeliveredFrames _GetDeliveredFrames;

	private static T_GetDirectShowFilters _GetDirectShowFilters;

	private static T_GetDirectShowFiltersCount _GetDirectShowFiltersCount;

	private static T_GetDisplayActive _GetDisplayActive;

	private static T_GetDisplayAlphaBlendEnabled _GetDisplayAlphaBlendEnabled;

	private static T_GetDisplayAlphaBlendValue _GetDisplayAlphaBlendValue;

	private static T_GetDisplayAspectRatio _GetDisplayAspectRatio;

	private static T_GetDisplayAutoSize _GetDisplayAutoSize;

	private static T_GetDisplayEmbedded _GetDisplayEmbedded;

	private static T_GetDisplayFullScreen _GetDisplayFullScreen;

	private static T_GetDisplayHeight _GetDisplayHeight;

	private static T_GetDisplayLeft _GetDisplayLeft;

	private static T_GetDisplayMonitor _GetDisplayMonitor;

	private static T_GetDisplayMouseMovesWindow _GetDisplayMouseMovesWindow;

	private static T_GetDisplayPanScanRatio _GetDisplayPanScanRatio;

	private static T_GetDisplayStayOnTop _GetDisplayStayOnTop;

	private static T_GetDisplayTop _GetDisplayTop;

	private static T_GetDisplayTransparentColorEnabled _GetDisplayTransparentColorEnabled;

	private static T_GetDisplayTransparentColorValue _GetDisplayTransparentColorValue;

	private static T_GetDisplayVideoHeight _GetDisplayVideoHeight;

	private static T_GetDisplayVideoPortEnabled _GetDisplayVideoPortEnabled;

	private static T_GetDisplayVideoWidth _GetDisplayVideoWidth;

	private static T_GetDisplayVideoWindowHandle _GetDisplayVideoWindowHandle;

	private static T_GetDisplayVisible _GetDisplayVisible;

	private static T_GetDisplayWidth _GetDisplayWidth;

	private static T_GetDroppedFrameCount _GetDroppedFrameCount;

	private static T_GetDroppedFramesPollingInterval _GetDroppedFramesPollingInterval;

	private static T_GetDVDateTimeEnabled _GetDVDateTimeEnabled;

	private static T_GetDVDiscontinuityMinimumInterval _GetDVDiscontinuityMinimumInterval;

	private static T_GetDVDTitle _GetDVDTitle;

	private static T_GetDVEncoder_VideoFormat _GetDVEncoder_VideoFormat;

	private static T_GetDVEncoder_VideoResolution _GetDVEncoder_VideoResolution;

	private static T_GetDVEncoder_VideoStandard _GetDVEncoder_VideoStandard;

	private static T_GetDVRecordingInNativeFormatSeparatesStreams _GetDVRecordingInNativeFormatSeparatesStreams;

	private static T_GetDVReduceFrameRate _GetDVReduceFrameRate;

	private static T_GetDVRgb219 _GetDVRgb219;

	private static T_GetDVTimeCodeEnabled _GetDVTimeCodeEnabled;

	private static T_GetEventNotificationSynchrone _GetEventNotificationSynchrone;

	private static T_GetFilterInterfaceByName _GetFilterInterfaceByName;

	private static T_GetFixFlickerOrBlackCapture _GetFixFlickerOrBlackCapture;

	private static T_GetFrameBitmapInfo _GetFrameBitmapInfo;

	private static T_GetFrameCaptureHeight _GetFrameCaptureHeight;

	private static T_GetFrameCaptureWidth _GetFrameCaptureWidth;

	private static T_GetFrameCaptureWithoutOverlay _GetFrameCaptureWithoutOverlay;

	private static T_GetFrameCaptureZoomSize _GetFrameCaptureZoomSize;

	private static T_GetFrameGrabber _GetFrameGrabber;

	private static T_GetFrameGrabberCurrentRGBFormat _GetFrameGrabberCurrentRGBFormat;

	private static T_GetFrameGrabberRGBFormat _GetFrameGrabberRGBFormat;

	private static T_GetFrameInfo _GetFrameInfo;

	private static T_GetFrameInfoString _GetFrameInfoString;

	private static T_GetFrameNumberStartsFromZero _GetFrameNumberStartsFromZero;

	private static T_GetFrameRate _GetFrameRate;

	private static T_GetFrameRateDivider _GetFrameRateDivider;

	private static T_GetHoldRecording _GetHoldRecording;

	/// <summary>
	/// Two naming forms stand side by side: _GetImageOverlay_AlphaBlend, with an underscore after
	/// ImageOverlay, and _GetImageOverlayAlphaBlend, without one. They are separate fields of
	/// separate types, so binding or calling one does nothing to the other. The text overlay slots
	/// follow the same double pattern.
	/// </summary>
	private static T_GetImageOverlay_AlphaBlend _GetImageOverlay_AlphaBlend;

	private static T_GetImageOverlay_AlphaBlendValue _GetImageOverlay_AlphaBlendValue;

	private static T_GetImageOverlay_ChromaKey _GetImageOverlay_ChromaKey;

	private static T_GetImageOverlay_ChromaKeyLeewayPercent _GetImageOverlay_ChromaKeyLeewayPercent;

	private static T_GetImageOverlay_ChromaKeyRGBColor _GetImageOverlay_ChromaKeyRGBColor;

	private static T_GetImageOverlay_Enabled _GetImageOverlay_Enabled;

	private static T_GetImageOverlay_Height _GetImageOverlay_Height;

	private static T_GetImageOverlay_LeftLocation _GetImageOverlay_LeftLocation;

	private static T_GetImageOverlay_RotationAngle _GetImageOverlay_RotationAngle;

	private static T_GetImageOverlay_StretchToVideoSize _GetImageOverlay_StretchToVideoSize;

	private static T_GetImageOverlay_TargetDisplay _GetImageOverlay_TargetDisplay;

	private static T_GetImageOverlay_TopLocation _GetImageOverlay_TopLocation;

	private static T_GetImageOverlay_Transparent _GetImageOverlay_Transparent;

	private static T_GetImageOverlay_TransparentColorValue _GetImageOverlay_TransparentColorValue;

	private static T_GetImageOverlay_UseTransparentColor _GetImageOverlay_UseTransparentColor;

	private static T_GetImageOverlay_VideoAlignment _GetImageOverlay_VideoAlignment;

	private static T_GetImageOverlay_Width _GetImageOverlay_Width;

	private static T_GetImageOverlayAlphaBlend _GetImageOverlayAlphaBlend;

	/// <summary>
	/// A static field is a garbage collection root. A delegate stored in one of these slots,
	/// together with anything that delegate references, stays alive until the type itself is
	/// unloaded, unless the slot is set back to null.
	/// </summary>
	private static T_GetImageOverlayAlphaBlendValue _GetImageOverlayAlphaBlendValue;

	private static T_GetImageOverlayChromaKey _GetImageOverlayChromaKey;

	private static T_GetImageOverlayChromaKeyLeewayPercent _GetImageOverlayChromaKeyLeewayPercent;

	private static T_GetImageOverlayChromaKeyRGBColor _GetImageOverlayChromaKeyRGBColor;

	private static T_GetImageOverlayEnabled _GetImageOverlayEnabled;

	private static T_GetImageOverlayHeight _GetImageOverlayHeight;

	private static T_GetImageOverlayLeftLocation _GetImageOverlayLeftLocation;

	private static T_GetImageOverlayRotationAngle _GetImageOverlayRotationAngle;

	private static T_GetImageOverlaySelector _GetImageOverlaySelector;

	private static T_GetImageOverlayStretchToVideoSize _GetImageOverlayStretchToVideoSize;

	private static T_GetImageOverlayTargetDisplay _GetImageOverlayTargetDisplay;

	private static T_GetImageOverlayTopLocation _GetImageOverlayTopLocation;

	private static T_GetImageOverlayTransparent _GetImageOverlayTransparent;

	private static T_GetImageOverlayTransparentColorValue _GetImageOverlayTransparentColorValue;

	private static T_GetImageOverlayUseTransparentColor _GetImageOverlayUseTransparentColor;

	private static T_GetImageOverlayVideoAlignment _GetImageOverlayVideoAlignment;

	private static T_GetImageOverlayWidth _GetImageOverlayWidth;

	private static T_GetImageRatio _GetImageRatio;

	private static T_GetInFrameProgressEvent _GetInFrameProgressEvent;

	private static T_GetIPCameraURL _GetIPCameraURL;

	private static T_GetIsAnalogVideoDecoderAvailable _GetIsAnalogVideoDecoderAvailable;

	private static T_GetIsAudioCrossbarAvailable _GetIsAudioCrossbarAvailable;

	private static T_GetIsAudioInputBalanceAvailable _GetIsAudioInputBalanceAvailable;

	private static T_GetIsCameraControlAvailable _GetIsCameraControlAvailable;

	private static T_GetIsDigitalVideoIn _GetIsDigitalVideoIn;

	private static T_GetIsDVCommandAvailable _GetIsDVCommandAvailable;

	private static T_GetIsHorizontalSyncLocked _GetIsHorizontalSyncLocked;

	private static T_GetIsMpegStream _GetIsMpegStream;

	private static T_GetIsPlayerAudioStreamAvailable _GetIsPlayerAudioStreamAvailable;

	private static T_GetIsPlayerVideoStreamAvailable _GetIsPlayerVideoStreamAvailable;

	private static T_GetIsRecordingPaused _GetIsRecordingPaused;

	private static T_GetIsTVAudioAvailable _GetIsTVAudioAvailable;

	private static T_GetIsTVAutoTuneRunning _GetIsTVAutoTuneRunning;

	private static T_GetIsTVTunerAvailable _GetIsTVTunerAvailable;

	private static T_GetIsVideoControlAvailable _GetIsVideoControlAvailable;

	private static T_GetIsVideoCrossbarAvailable _GetIsVideoCrossbarAvailable;

	private static T_GetIsVideoInterlaced _GetIsVideoInterlaced;

	private static T_GetIsVideoPortAvailable _GetIsVideoPortAvailable;

	private static T_GetIsVideoQualityAvailable _GetIsVideoQualityAvailable;

	private static T_GetIsWDMVideoDriver _GetIsWDMVideoDriver;

	private static T_GetItemNameFromList _GetItemNameFromList;

	private static T_GetJPEGPerformance _GetJPEGPerformance;

	private static T_GetJPEGProgressiveDisplay _GetJPEGProgressiveDisplay;

	private static T_GetJPEGQuality _GetJPEGQuality;

	private static T_GetLast_BurstFrameCapture_FileName _GetLast_BurstFrameCapture_FileName;

	private static T_GetLast_CaptureFrameTo_FileName _GetLast_CaptureFrameTo_FileName;

	private static T_GetLast_Clip_Played _GetLast_Clip_Played;

	private static T_GetLast_Recording_FileName _GetLast_Recording_FileName;

	private static T_GetLastAverageStreamValue _GetLastAverageStreamValue;

	private static T_GetLastFrameAsHBITMAP _GetLastFrameAsHBITMAP;

	private static T_GetLastFrameBitmapBits _GetLastFrameBitmapBits;

	private static T_GetLastFrameBitmapBits2 _GetLastFrameBitmapBits2;

	/// <summary>
	/// _GetLicenseString and _SetLicenseString form a Get/Set pair like the others. If the T_ types
	/// involved carry string parameters, the character set used to marshal them comes from each
	/// type's UnmanagedFunctionPointer attribute, and platform invoke defaults to ANSI when none is
	/// set.
	/// </summary>
	private static T_GetLicenseString _GetLicenseString;

	private static T_GetLogoDisplayed _GetLogoDisplayed;

	private static T_GetLogoLayout _GetLogoLayout;

	private static T_GetLogString _GetLogString;

	private static T_GetMiscDeviceControl _GetMiscDeviceControl;

	private static T_GetMixAudioSamplesLevel _GetMixAudioSamplesLevel;

	private static T_GetMixer_MosaicColumns _GetMixer_MosaicColumns;

	private static T_GetMixer_MosaicLines _GetMixer_MosaicLines;

	private static T_GetMotionDetector_CompareBlue _GetMotionDetector_CompareBlue;

	private static T_GetMotionDetector_CompareGreen _GetMotionDetector_CompareGreen;

	private static T_GetMotionDetector_CompareRed _GetMotionDetector_CompareRed;

	private static T_GetMotionDetector_Enabled _GetMotionDetector_Enabled;

	private static T_GetMotionDetector_GlobalMotionRatio _GetMotionDetector_GlobalMotionRatio;

	private static T_GetMotionDetector_GreyScale _GetMotionDetector_GreyScale;

	private static T_GetMotionDetector_Grid _GetMotionDetector_Grid;

	private static T_GetMotionDetector_GridXCount _GetMotionDetector_GridXCount;

	private static T_GetMotionDetector_GridYCount _GetMotionDetector_GridYCount;

	private static T_GetMotionDetector_IsGridValid _GetMotionDetector_IsGridValid;

	private static T_GetMotionDetector_MaxDetectionsPerSecond _GetMotionDetector_MaxDetectionsPerSecond;

	private static T_GetMotionDetector_ReduceCPULoad _GetMotionDetector_ReduceCPULoad;

	private static T_GetMotionDetector_ReduceVideoNoise _GetMotionDetector_ReduceVideoNoise;

	private static T_GetMotionDetector_Triggered _GetMotionDetector_Triggered;

	private static T_GetMouseWheelEventEnabled _GetMouseWheelEventEnabled;

	private static T_GetMpegStreamType _GetMpegStreamType;

	private static T_GetMultiplexedInputEmulation _GetMultiplexedInputEmulation;

	private static T_GetMultiplexedRole _GetMultiplexedRole;

	private static T_GetMultiplexedStabilizationDelay _GetMultiplexedStabilizationDelay;

	private static T_GetMultiplexedSwitchDelay _GetMultiplexedSwitchDelay;

	private static T_GetMultiplexer _GetMultiplexer;

	private static T_GetMultiplexerName _GetMultiplexerName;

	private static T_GetMultiplexers _GetMultiplexers;

	private static T_GetMultiplexersCount _GetMultiplexersCount;

	private static T_GetMultipurposeEncoderSettings _GetMultipurposeEncoderSettings;

	private static T_GetMuteAudioRendering _GetMuteAudioRendering;

	private static T_GetName _GetName;

	private static T_GetNearestVideoHeight _GetNearestVideoHeight;

	private static T_GetNearestVideoSize _GetNearestVideoSize;

	private static T_GetNearestVideoWidth _GetNearestVideoWidth;

	private static T_GetNetworkStreaming _GetNetworkStreaming;

	private static T_GetNetworkStreamingType _GetNetworkStreamingType;

	private static T_GetNormalCursor _GetNormalCursor;

	private static T_GetNotificationMethod _GetNotificationMethod;

	private static T_GetNotificationPriority _GetNotificationPriority;

	private static T_GetNotificationSleepTime _GetNotificationSleepTime;

	/// <summary>
	/// _GetOnFrameBitmapEventSynchrone pairs with _SetOnFrameBitmapEventSynchrone, which its name
	/// places in the _SetOn block, and not with _SetOnFrameBitmap. The two setters are separate
	/// slots.
	/// </summary>
	private static T_GetOnFrameBitmapEventSynchrone _GetOnFrameBitmapEventSynchrone;

	private static T_GetOpenURLAsync _GetOpenURLAsync;

	private static T_GetOverlayAfterTransform _GetOverlayAfterTransform;

	private static T_GetPixelsDistance _GetPixelsDistance;

	private static T_GetPlayerAudioRendering _GetPlayerAudioRendering;

	private static T_GetPlayerDuration _GetPlayerDuration;

	private static T_GetPlayerDVSize _GetPlayerDVSize;

	private static T_GetPlayerFastSeekSpeedRatio _GetPlayerFastSeekSpeedRatio;

	private static T_GetPlayerFileName _GetPlayerFileName;

	private static T_GetPlayerForcedCodec _GetPlayerForcedCodec;

	private static T_GetPlayerFrameCount _GetPlayerFrameCount;

	private static T_GetPlayerFramePosition _GetPlayerFramePosition;

	private static T_GetPlayerFrameRate _GetPlayerFrameRate;

	private static T_GetPlayerOpenProgressPercent _GetPlayerOpenProgressPercent;

	private static T_GetPlayerRefreshPausedDisplay _GetPlayerRefreshPausedDisplay;

	private static T_GetPlayerRefreshPausedDisplayFrameRate _GetPlayerRefreshPausedDisplayFrameRate;

	private static T_GetPlayerSpeedRatio _GetPlayerSpeedRatio;

	private static T_GetPlayerState _GetPlayerState;

	private static T_GetPlayerTimePosition _GetPlayerTimePosition;

	private static T_GetPlayerTrackBarSynchrone _GetPlayerTrackBarSynchrone;

	private static T_GetPlaylist _GetPlaylist;

	private static T_GetPlaylistIndex _GetPlaylistIndex;

	private static T_GetPreallocCapFileCopiedAfterRecording _GetPreallocCapFileCopiedAfterRecording;

	private static T_GetPreallocCapFileEnabled _GetPreallocCapFileEnabled;

	private static T_GetPreallocCapFileName _GetPreallocCapFileName;

	private static T_GetPreallocCapFileSizeInMB _GetPreallocCapFileSizeInMB;

	private static T_GetPreviewZoomSize _GetPreviewZoomSize;

	private static T_GetQuickDeviceInitialization _GetQuickDeviceInitialization;

	private static T_GetRawAudioSampleCapture _GetRawAudioSampleCapture;

	private static T_GetRawCaptureAsyncEvent _GetRawCaptureAsyncEvent;

	private static T_GetRawSampleCaptureLocation _GetRawSampleCaptureLocation;

	private static T_GetRawVideoSampleCapture _GetRawVideoSampleCapture;

	private static T_GetRecordingAudioBitRate _GetRecordingAudioBitRate;

	private static T_GetRecordingBacktimedFramesCount _GetRecordingBacktimedFramesCount;

	private static T_GetRecordingCanPause _GetRecordingCanPause;

	private static T_GetRecordingDuration _GetRecordingDuration;

	private static T_GetRecordingFileName _GetRecordingFileName;

	private static T_GetRecordingFourCC _GetRecordingFourCC;

	private static T_GetRecordingHeight _GetRecordingHeight;

	private static T_GetRecordingInNativeFormat _GetRecordingInNativeFormat;

	private static T_GetRecordingMethod _GetRecordingMethod;

	private static T_GetRecordingOnMotion_Enabled _GetRecordingOnMotion_Enabled;

	private static T_GetRecordingOnMotion_MotionThreshold _GetRecordingOnMotion_MotionThreshold;

	private static T_GetRecordingOnMotion_NoMotionPauseDelayMs _GetRecordingOnMotion_NoMotionPauseDelayMs;

	private static T_GetRecordingPauseCreatesNewFile _GetRecordingPauseCreatesNewFile;

	private static T_GetRecordingSize _GetRecordingSize;

	private static T_GetRecordingTimer _GetRecordingTimer;

	private static T_GetRecordingTimerInterval _GetRecordingTimerInterval;

	private static T_GetRecordingVideoBitRate _GetRecordingVideoBitRate;

	private static T_GetRecordingWidth _GetRecordingWidth;

	private static T_GetReencodingIncludeAudioStream _GetReencodingIncludeAudioStream;

	private static T_GetReencodingIncludeVideoStream _GetReencodingIncludeVideoStream;

	private static T_GetReencodingMethod _GetReencodingMethod;

	private static T_GetReencodingNewVideoClip _GetReencodingNewVideoClip;

	/// <summary>
	/// Writing a reference to one of these fields is atomic. A thread that reads a slot while
	/// another thread assigns it sees either the old value or the complete new delegate, never a
	/// torn value. Atomicity does not order that write against writes to other fields.
	/// </summary>
	private static T_GetReencodingSourceVideoClip _GetReencodingSourceVideoClip;

	private static T_GetReencodingStartFrame _GetReencodingStartFrame;

	private static T_GetReencodingStartTime _GetReencodingStartTime;

	private static T_GetReencodingStopFrame _GetReencodingStopFrame;

	private static T_GetReencodingStopTime _GetReencodingStopTime;

	private static T_GetReencodingUseAudioCompressor _GetReencodingUseAudioCompressor;

	private static T_GetReencodingUseFrameGrabber _GetReencodingUseFrameGrabber;

	private static T_GetReencodingUseVideoCompressor _GetReencodingUseVideoCompressor;

	private static T_GetReencodingWMVOutput _GetReencodingWMVOutput;

	private static T_GetRGBPixelAt _GetRGBPixelAt;

	private static T_GetScreenRecordingLayeredWindows _GetScreenRecordingLayeredWindows;

	private static T_GetScreenRecordingMonitor _GetScreenRecordingMonitor;

	private static T_GetScreenRecordingNonVisibleWindows _GetScreenRecordingNonVisibleWindows;

	private static T_GetScreenRecordingThroughClipboard _GetScreenRecordingThroughClipboard;

	private static T_GetScreenRecordingWithCursor _GetScreenRecordingWithCursor;

	private static T_GetSendToDV_DeviceIndex _GetSendToDV_DeviceIndex;

	private static T_GetSpeakerBalance _GetSpeakerBalance;

	private static T_GetSpeakerControl _GetSpeakerControl;

	private static T_GetSpeakerVolume _GetSpeakerVolume;

	private static T_GetStoragePath _GetStoragePath;

	private static T_GetStoreDeviceSettingsInRegistry _GetStoreDeviceSettingsInRegistry;

	private static T_GetStreamingURL _GetStreamingURL;

	private static T_GetSyncCommands _GetSyncCommands;

	private static T_GetSynchronizationRole _GetSynchronizationRole;

	private static T_GetSynchronized _GetSynchronized;

	private static T_GetSyncPreview _GetSyncPreview;

	private static T_GetSystemTempPath _GetSystemTempPath;

	private static T_GetTextOverlay_Align _GetTextOverlay_Align;

	private static T_GetTextOverlay_AlphaBlend _GetTextOverlay_AlphaBlend;

	private static T_GetTextOverlay_AlphaBlendValue _GetTextOverlay_AlphaBlendValue;

	private static T_GetTextOverlay_BkColor _GetTextOverlay_BkColor;

	private static T_GetTextOverlay_Enabled _GetTextOverlay_Enabled;

	private static T_GetTextOverlay_Font _GetTextOverlay_Font;

	private static T_GetTextOverlay_FontColor _GetTextOverlay_FontColor;

	private static T_GetTextOverlay_FontSize _GetTextOverlay_FontSize;

	private static T_GetTextOverlay_GradientColor _GetTextOverlay_GradientColor;

	private static T_GetTextOverlay_GradientMode _GetTextOverlay_GradientMode;

	private static T_GetTextOverlay_HighResFont _GetTextOverlay_HighResFont;

	private static T_GetTextOverlay_Left _GetTextOverlay_Left;

	private static T_GetTextOverlay_Orientation _GetTextOverlay_Orientation;

	private static T_GetTextOverlay_Right _GetTextOverlay_Right;

	private static T_GetTextOverlay_Scrolling _GetTextOverlay_Scrolling;

	private static T_GetTextOverlay_ScrollingSpeed _GetTextOverlay_ScrollingSpeed;

	private static T_GetTextOverlay_Shadow _GetTextOverlay_Shadow;

	private static T_GetTextOverlay_ShadowColor _GetTextOverlay_ShadowColor;

	private static T_GetTextOverlay_ShadowDirection _GetTextOverlay_ShadowDirection;

	private static T_GetTextOverlay_String _GetTextOverlay_String;

	private static T_GetTextOverlay_TargetDisplay _GetTextOverlay_TargetDisplay;

	private static T_GetTextOverlay_Top _GetTextOverlay_Top;

	private static T_GetTextOverlay_Transparent _GetTextOverlay_Transparent;

	private static T_GetTextOverlay_VideoAlignment _GetTextOverlay_VideoAlignment;

	private static T_GetTextOverlayAlign _GetTextOverlayAlign;

	private static T_GetTextOverlayAlphaBlend _GetTextOverlayAlphaBlend;

	private static T_GetTextOverlayAlphaBlendValue _GetTextOverlayAlphaBlendValue;

	private static T_GetTextOverlayBkColor _GetTextOverlayBkColor;

	private static T_GetTextOverlayEnabled _GetTextOverlayEnabled;

	private static T_GetTextOverlayFont _GetTextOverlayFont;

	private static T_GetTextOverlayFontColor _GetTextOverlayFontColor;

	private static T_GetTextOverlayFontSize _GetTextOverlayFontSize;

	private static T_GetTextOverlayGradientColor _GetTextOverlayGradientColor;

	private static T_GetTextOverlayGradientMode _GetTextOverlayGradientMode;

	private static T_GetTextOverlayHighResFont _GetTextOverlayHighResFont;

	private static T_GetTextOverlayLeft _GetTextOverlayLeft;

	private static T_GetTextOverlayOrientation _GetTextOverlayOrientation;

	private static T_GetTextOverlayRight _GetTextOverlayRight;

	private static T_GetTextOverlayScrolling _GetTextOverlayScrolling;

	private static T_GetTextOverlayScrollingSpeed _GetTextOverlayScrollingSpeed;

	private static T_GetTextOverlaySelector _GetTextOverlaySelector;

	private static T_GetTextOverlayShadow _GetTextOverlayShadow;

	private static T_GetTextOverlayShadowColor _GetTextOverlayShadowColor;

	private static T_GetTextOverlayShadowDirection _GetTextOverlayShadowDirection;

	private static T_GetTextOverlayString _GetTextOverlayString;

	private static T_GetTextOverlayTargetDisplay _GetTextOverlayTargetDisplay;

	private static T_GetTextOverlayTop _GetTextOverlayTop;

	private static T_GetTextOverlayTransparent _GetTextOverlayTransparent;

	private static T_GetTextOverlayVideoAlignment _GetTextOverlayVideoAlignment;

	private static T_GetThirdPartyDeinterlacer _GetThirdPartyDeinterlacer;

	private static T_GetTimeCodeReaderAvailable _GetTimeCodeReaderAvailable;

	private static T_GetTranslatedCoordinates _GetTranslatedCoordinates;

	private static T_GetTranslateMouseCoordinates _GetTranslateMouseCoordinates;

	private static T_GetTunerFrequency _GetTunerFrequency;

	private static T_GetTunerMode _GetTunerMode;

	private static T_GetTVChannel _GetTVChannel;

	private static T_GetTVChannelInfo _GetTVChannelInfo;

	private static T_GetTVCountryCode _GetTVCountryCode;

	private static T_GetTVTunerInputType _GetTVTunerInputType;

	private static T_GetTVUseFrequencyOverrides _GetTVUseFrequencyOverrides;

	private static T_GetUniqueID _GetUniqueID;

	private static T_GetUseClock _GetUseClock;

	private static T_GetVCRHorizontalLocking _GetVCRHorizontalLocking;

	/// <summary>
	/// When a native address becomes a delegate, the calling convention comes from the T_ type's
	/// UnmanagedFunctionPointer attribute, or from the platform default when the type has none. On
	/// x86 a mismatch with the export unbalances the stack on every call. x64 has a single
	/// convention, so the same mismatch goes unnoticed there.
	/// </summary>
	private static T_GetVersion _GetVersion;

	private static T_GetVideoCodec _GetVideoCodec;

	private static T_GetVideoCompression_DataRate _GetVideoCompression_DataRate;

	private static T_GetVideoCompression_KeyFrameRate _GetVideoCompression_KeyFrameRate;

	private static T_GetVideoCompression_PFramesPerKeyFrame _GetVideoCompression_PFramesPerKeyFrame;

	private static T_GetVideoCompression_Quality _GetVideoCompression_Quality;

	private static T_GetVideoCompression_WindowSize _GetVideoCompression_WindowSize;

	private static T_GetVideoCompressionSettings _GetVideoCompressionSettings;

	private static T_GetVideoCompressor _GetVideoCompressor;

	private static T_GetVideoCompressorName _GetVideoCompressorName;

	private static T_GetVideoCompressors _GetVideoCompressors;

	private static T_GetVideoCompressorsCount _GetVideoCompressorsCount;

	private static T_GetVideoControlMode _GetVideoControlMode;

	private static T_GetVideoControlSettings _GetVideoControlSettings;

	private static T_GetVideoCursor _GetVideoCursor;

	private static T_GetVideoDelay _GetVideoDelay;

	private static T_GetVideoDevice _GetVideoDevice;

	private static T_GetVideoDeviceName _GetVideoDeviceName;

	private static T_GetVideoDevices _GetVideoDevices;

	private static T_GetVideoDevicesCount _GetVideoDevicesCount;

	private static T_GetVideoDevicesId _GetVideoDevicesId;

	private static T_GetVideoDoubleBuffered _GetVideoDoubleBuffered;

	private static T_GetVideoFormat _GetVideoFormat;

	private static T_GetVideoFormats _GetVideoFormats;

	private static T_GetVideoFormatsCount _GetVideoFormatsCount;

	private static T_GetVideoFromImages_BitmapsSortedBy _GetVideoFromImages_BitmapsSortedBy;

	private static T_GetVideoFromImages_RepeatIndefinitely _GetVideoFromImages_RepeatIndefinitely;

	private static T_GetVideoFromImages_SourceDirectory _GetVideoFromImages_SourceDirectory;

	private static T_GetVideoFromImages_TemporaryFile _GetVideoFromImages_TemporaryFile;

	private static T_GetVideoHeight _GetVideoHeight;

	private static T_GetVideoHeight_PreferredAspectRatio _GetVideoHeight_PreferredAspectRatio;

	private static T_GetVideoHeightFromIndex _GetVideoHeightFromIndex;

	private static T_GetVideoInput _GetVideoInput;

	private static T_GetVideoInputs _GetVideoInputs;

	private static T_GetVideoInputsCount _GetVideoInputsCount;

	private static T_GetVideoProcessingBrightness _GetVideoProcessingBrightness;

	private static T_GetVideoProcessingContrast _GetVideoProcessingContrast;

	private static T_GetVideoProcessingDeinterlacing _GetVideoProcessingDeinterlacing;

	private static T_GetVideoProcessingGrayScale _GetVideoProcessingGrayScale;

	private static T_GetVideoProcessingHue _GetVideoProcessingHue;

	private static T_GetVideoProcessingInvertColors _GetVideoProcessingInvertColors;

	private static T_GetVideoProcessingLeftRight _GetVideoProcessingLeftRight;

	private static T_GetVideoProcessingPixellization _GetVideoProcessingPixellization;

	private static T_GetVideoProcessingRotation _GetVideoProcessingRotation;

	private static T_GetVideoProcessingRotationCustomAngle _GetVideoProcessingRotationCustomAngle;

	private static T_GetVideoProcessingSaturation _GetVideoProcessingSaturation;

	private static T_GetVideoProcessingTopDown _GetVideoProcessingTopDown;

	private static T_GetVideoQualitySettings _GetVideoQualitySettings;

	private static T_GetVideoRenderer _GetVideoRenderer;

	private static T_GetVideoRendererExternal _GetVideoRendererExternal;

	private static T_GetVideoRendererExternalIndex _GetVideoRendererExternalIndex;

	private static T_GetVideoRendererPriority _GetVideoRendererPriority;

	private static T_GetVideoSize _GetVideoSize;

	private static T_GetVideoSizeFromIndex _GetVideoSizeFromIndex;

	private static T_GetVideoSizes _GetVideoSizes;

	private static T_GetVideoSizesCount _GetVideoSizesCount;

	private static T_GetVideoSource _GetVideoSource;

	private static T_GetVideoSource_FileOrURL _GetVideoSource_FileOrURL;

	private static T_GetVideoSource_FileOrURL_StartTime _GetVideoSource_FileOrURL_StartTime;

	private static T_GetVideoSource_FileOrURL_StopTime _GetVideoSource_FileOrURL_StopTime;

	private static T_GetVideoSources _GetVideoSources;

	private static T_GetVideoSourcesCount _GetVideoSourcesCount;

	private static T_GetVideoSubtype _GetVideoSubtype;

	private static T_GetVideoSubtypes _GetVideoSubtypes;

	private static T_GetVideoSubtypesCount _GetVideoSubtypesCount;

	private static T_GetVideoVisibleWhenStopped _GetVideoVisibleWhenStopped;

	private static T_GetVideoWidth _GetVideoWidth;

	private static T_GetVideoWidth_PreferredAspectRatio _GetVideoWidth_PreferredAspectRatio;

	private static T_GetVideoWidthFromIndex _GetVideoWidthFromIndex;

	private static T_GetVirtualAudioStreamControl _GetVirtualAudioStreamControl;

	private static T_GetVirtualVideoStreamControl _GetVirtualVideoStreamControl;

	private static T_GetVMR9ImageAdjustmentBounds _GetVMR9ImageAdjustmentBounds;

	private static T_GetVuMeter _GetVuMeter;

	private static T_GetVuMeter_Enabled _GetVuMeter_Enabled;

	private static T_GetVUMeterSetting _GetVUMeterSetting;

	private static T_GetWebcamStillCaptureButton _GetWebcamStillCaptureButton;

	private static T_GetZoomCoeff _GetZoomCoeff;

	private static T_GetZoomXCenter _GetZoomXCenter;

	private static T_GetZoomYCenter _GetZoomYCenter;

	private static T_GraphState _GraphState;

	private static T_InitSyncMgr _InitSyncMgr;

	private static T_IsAudioDeviceASoundCard _IsAudioDeviceASoundCard;

	private static T_IsAudioDeviceConnected _IsAudioDeviceConnected;

	private static T_IsAudioRendererConnected _IsAudioRendererConnected;

	private static T_IsCameraControlSettingAvailable _IsCameraControlSettingAvailable;

	private static T_IsDialogAvailable _IsDialogAvailable;

	private static T_IsDirectX8OrHigherInstalled _IsDirectX8OrHigherInstalled;

	private static T_IsDVDevice _IsDVDevice;

	private static T_IsPlaylistActive _IsPlaylistActive;

	private static T_IsVideoControlModeAvailable _IsVideoControlModeAvailable;

	private static T_IsVideoDeviceConnected _IsVideoDeviceConnected;

	private static T_IsVideoQualitySettingAvailable _IsVideoQualitySettingAvailable;

	private static T_IsVideoSignalDetected _IsVideoSignalDetected;

	private static T_IsVMR9ImageAdjustmentAvailable _IsVMR9ImageAdjustmentAvailable;

	private static T_LoadCompressorSettingsFromDataString _LoadCompressorSettingsFromDataString;

	private static T_LoadCompressorSettingsFromTextFile _LoadCompressorSettingsFromTextFile;

	private static T_MixAudioSamples _MixAudioSamples;

	private static T_Mixer_Activation _Mixer_Activation;

	private static T_Mixer_AddAudioToMixer _Mixer_AddAudioToMixer;

	private static T_Mixer_AddToMixer _Mixer_AddToMixer;

	private static T_Mixer_AudioActivation _Mixer_AudioActivation;

	private static T_Mixer_RemoveAudioFromMixer _Mixer_RemoveAudioFromMixer;

	private static T_Mixer_RemoveFromMixer _Mixer_RemoveFromMixer;

	private static T_Mixer_SetOverlayAttributes _Mixer_SetOverlayAttributes;

	private static T_Mixer_SetupPIPFromSource _Mixer_SetupPIPFromSource;

	private static T_MonitorBounds _MonitorBounds;

	private static T_MonitorsCount _MonitorsCount;

	private static T_MotionDetector_CellColorIntensity _MotionDetector_CellColorIntensity;

	private static T_MotionDetector_CellMotionRatio _MotionDetector_CellMotionRatio;

	private static T_MotionDetector_Get2DTextGrid _MotionDetector_Get2DTextGrid;

	/// <summary>
	/// A delegate made from a native address keeps no hold on the module that exports it. The
	/// address stays valid only while that module remains loaded in the process, and a call made
	/// after unloading jumps into unmapped or reused memory.
	/// </summary>
	private static T_MotionDetector_Get2DTextMotion _MotionDetector_Get2DTextMotion;

	private static T_MotionDetector_GetCellLocation _MotionDetector_GetCellLocation;

	private static T_MotionDetector_GetCellSensitivity _MotionDetector_GetCellSensitivity;

	private static T_MotionDetector_GetCellSize _MotionDetector_GetCellSize;

	private static T_MotionDetector_GlobalColorIntensity _MotionDetector_GlobalColorIntensity;

	private static T_MotionDetector_GloballyIncOrDecSensitivity _MotionDetector_GloballyIncOrDecSensitivity;

	private static T_MotionDetector_Reset _MotionDetector_Reset;

	private static T_MotionDetector_ResetGlobalSensitivity _MotionDetector_ResetGlobalSensitivity;

	private static T_MotionDetector_SetCellSensitivity _MotionDetector_SetCellSensitivity;

	private static T_MotionDetector_SetGridSize _MotionDetector_SetGridSize;

	private static T_MotionDetector_ShowGridDialog _MotionDetector_ShowGridDialog;

	private static T_MotionDetector_TriggerNow _MotionDetector_TriggerNow;

	private static T_MotionDetector_UseThisReferenceSample _MotionDetector_UseThisReferenceSample;

	private static T_MPEGProgramSetting _MPEGProgramSetting;

	private static T_MultiplexerIndex _MultiplexerIndex;

	private static T_MultipurposeEncoder_GetCurrentInfo _MultipurposeEncoder_GetCurrentInfo;

	private static T_MultipurposeEncoder_GetLastLog _MultipurposeEncoder_GetLastLog;

	private static T_MultipurposeEncoder_ReindexClip _MultipurposeEncoder_ReindexClip;

	private static T_NotifyPlayerTrackbarAction _NotifyPlayerTrackbarAction;

	private static T_ONVIFSnapShot _ONVIFSnapShot;

	private static T_OpenDVD _OpenDVD;

	private static T_OpenPlayer _OpenPlayer;

	private static T_OpenPlayerAtFramePositions _OpenPlayerAtFramePositions;

	private static T_OpenPlayerAtTimePositions _OpenPlayerAtTimePositions;

	private static T_PausePlayer _PausePlayer;

	private static T_PausePreview _PausePreview;

	private static T_PauseRecording _PauseRecording;

	private static T_PlayerFrameStep _PlayerFrameStep;

	private static T_Playlist _Playlist;

	private static T_PointGreyConfig _PointGreyConfig;

	private static T_PutMiscDeviceControl _PutMiscDeviceControl;

	private static T_RecordingKBytesWrittenToDisk _RecordingKBytesWrittenToDisk;

	private static T_RecordToNewFileNow _RecordToNewFileNow;

	private static T_ReencodeVideoClip _ReencodeVideoClip;

	private static T_RefreshDevicesAndCompressorsLists _RefreshDevicesAndCompressorsLists;

	private static T_RefreshPlayerOverlays _RefreshPlayerOverlays;

	private static T_ResetPreview _ResetPreview;

	private static T_ResetVideoDeviceSettings _ResetVideoDeviceSettings;

	private static T_ResumePreview _ResumePreview;

	private static T_ResumeRecording _ResumeRecording;

	private static T_RetrieveInitialXYAfterRotation _RetrieveInitialXYAfterRotation;

	private static T_RewindPlayer _RewindPlayer;

	private static T_RunPlayer _RunPlayer;

	private static T_RunPlayerBackwards _RunPlayerBackwards;

	private static T_SaveCompressorSettingsToDataString _SaveCompressorSettingsToDataString;

	private static T_SaveCompressorSettingsToTextFile _SaveCompressorSettingsToTextFile;

	private static T_ScheduleNextActionAtAbsoluteDateTime _ScheduleNextActionAtAbsoluteDateTime;

	private static T_ScheduleNextActionAtAbsoluteTime _ScheduleNextActionAtAbsoluteTime;

	private static T_ScheduleNextActionFromNow _ScheduleNextActionFromNow;

	private static T_ScreenRecordingUsingCoordinates _ScreenRecordingUsingCoordinates;

	private static T_SendCameraCommand _SendCameraCommand;

	private static T_SendDVCommand _SendDVCommand;

	private static T_SendImageToVideoFromBitmaps _SendImageToVideoFromBitmaps;

	private static T_SendImageToVideoFromBitmaps2 _SendImageToVideoFromBitmaps2;

	private static T_SendIPCameraCommand _SendIPCameraCommand;

	/// <summary>
	/// _Set_OnDeviceArrivalOrRemoval and _SetOnDeviceArrivalOrRemoval differ only by one underscore
	/// but are two fields of two delegate types. Binding or calling one does not touch the other,
	/// and a slip between the two names still compiles whenever the argument list fits.
	/// </summary>
	private static T_Set_OnDeviceArrivalOrRemoval _Set_OnDeviceArrivalOrRemoval;

	private static T_SetAdjustOverlayAspectRatio _SetAdjustOverlayAspectRatio;

	private static T_SetAdjustPixelAspectRatio _SetAdjustPixelAspectRatio;

	private static T_SetAero _SetAero;

	private static T_SetAnalogVideoStandard _SetAnalogVideoStandard;

	private static T_SetApplicationPriority _SetApplicationPriority;

	private static T_SetASFAudioBitRate _SetASFAudioBitRate;

	private static T_SetASFAudioChannels _SetASFAudioChannels;

	private static T_SetASFBufferWindow _SetASFBufferWindow;

	private static T_SetASFDeinterlaceMode _SetASFDeinterlaceMode;

	private static T_SetASFDirectStreamingKeepClientsConnected _SetASFDirectStreamingKeepClientsConnected;

	private static T_SetASFFixedFrameRate _SetASFFixedFrameRate;

	private static T_SetASFMediaServerPublishingPoint _SetASFMediaServerPublishingPoint;

	private static T_SetASFMediaServerRemovePublishingPointAfterDisconnect _SetASFMediaServerRemovePublishingPointAfterDisconnect;

	private static T_SetASFMediaServerTemplatePublishingPoint _SetASFMediaServerTemplatePublishingPoint;

	private static T_SetASFNetworkMaxUsers _SetASFNetworkMaxUsers;

	private static T_SetASFNetworkPort _SetASFNetworkPort;

	private static T_SetASFProfile _SetASFProfile;

	private static T_SetASFProfileFromCustomFile _SetASFProfileFromCustomFile;

	private static T_SetASFProfileVersion _SetASFProfileVersion;

	private static T_SetASFVideoBitRate _SetASFVideoBitRate;

	private static T_SetASFVideoFrameRate _SetASFVideoFrameRate;

	private static T_SetASFVideoHeight _SetASFVideoHeight;

	private static T_SetASFVideoMaxKeyFrameSpacing _SetASFVideoMaxKeyFrameSpacing;

	private static T_SetASFVideoQuality _SetASFVideoQuality;

	private static T_SetASFVideoWidth _SetASFVideoWidth;

	private static T_SetAspectRatioToUse _SetAspectRatioToUse;

	private static T_SetAssociateAudioAndVideoDevices _SetAssociateAudioAndVideoDevices;

	private static T_SetAudioBalance _SetAudioBalance;

	private static T_SetAudioChannelRenderMode _SetAudioChannelRenderMode;

	private static T_SetAudioCompressor _SetAudioCompressor;

	private static T_SetAudioDevice _SetAudioDevice;

	private static T_SetAudioDeviceRendering _SetAudioDeviceRendering;

	private static T_SetAudioFormat _SetAudioFormat;

	private static T_SetAudioInput _SetAudioInput;

	private static T_SetAudioInputBalance _SetAudioInputBalance;

	private static T_SetAudioInputLevel _SetAudioInputLevel;

	private static T_SetAudioInputMono _SetAudioInputMono;

	private static T_SetAudioPeakEvent _SetAudioPeakEvent;

	private static T_SetAudioRecording _SetAudioRecording;

	private static T_SetAudioRenderer _SetAudioRenderer;

	private static T_SetAudioRendererAdditional _SetAudioRendererAdditional;

	private static T_SetAudioSource _SetAudioSource;

	private static T_SetAudioStreamNumber _SetAudioStreamNumber;

	private static T_SetAudioSyncAdjustment _SetAudioSyncAdjustment;

	private static T_SetAudioSyncAdjustmentEnabled _SetAudioSyncAdjustmentEnabled;

	private static T_SetAudioVolume _SetAudioVolume;

	private static T_SetAuthentication _SetAuthentication;

	private static T_SetAutoConnectRelatedPins _SetAutoConnectRelatedPins;

	private static T_SetAutoFileName _SetAutoFileName;

	private static T_SetAutoFileNameDateTimeFormat _SetAutoFileNameDateTimeFormat;

	private static T_SetAutoFileNameMinDigits _SetAutoFileNameMinDigits;

	private static T_SetAutoFilePrefix _SetAutoFilePrefix;

	private static T_SetAutoFileSuffix _SetAutoFileSuffix;

	private static T_SetAutoRefreshPreview _SetAutoRefreshPreview;

	private static T_SetAutoStartPlayer _SetAutoStartPlayer;

	private static T_SetAVIDurationUpdated _SetAVIDurationUpdated;

	private static T_SetAVIFormatOpenDML _SetAVIFormatOpenDML;

	private static T_SetAVIFormatOpenDMLCompatibilityIndex _SetAVIFormatOpenDMLCompatibilityIndex;

	private static T_SetAVIMuxConfig _SetAVIMuxConfig;

	private static T_SetBackgroundColor _SetBackgroundColor;

	private static T_SetBufferCount _SetBufferCount;

	private static T_SetBurstCount _SetBurstCount;

	private static T_SetBurstInterval _SetBurstInterval;

	private static T_SetBurstMode _SetBurstMode;

	private static T_SetBurstType _SetBurstType;

	private static T_SetBusyCursor _SetBusyCursor;

	private static T_SetCallbackSender _SetCallbackSender;

	private static T_SetCameraControl _SetCameraControl;

	private static T_SetCameraControlSettings _SetCameraControlSettings;

	private static T_SetCameraExposure _SetCameraExposure;

	private static T_SetCaptureFileExt _SetCaptureFileExt;

	private static T_SetColorKey _SetColorKey;

	private static T_SetColorKeyEnabled _SetColorKeyEnabled;

	private static T_SetCompressionMode _SetCompressionMode;

	private static T_SetCompressionType _SetCompressionType;

	private static T_SetCropping_Enabled _SetCropping_Enabled;

	private static T_SetCropping_Height _SetCropping_Height;

	private static T_SetCropping_Outbounds _SetCropping_Outbounds;

	private static T_SetCropping_Width _SetCropping_Width;

	private static T_SetCropping_X _SetCropping_X;

	private static T_SetCropping_Y _SetCropping_Y;

	private static T_SetCropping_Zoom _SetCropping_Zoom;

	private static T_SetDisplayActive _SetDisplayActive;

	private static T_SetDisplayAlphaBlendEnabled _SetDisplayAlphaBlendEnabled;

	private static T_SetDisplayAlphaBlendValue _SetDisplayAlphaBlendValue;

	private static T_SetDisplayAspectRatio _SetDisplayAspectRatio;

	private static T_SetDisplayAssociatedRenderer _SetDisplayAssociatedRenderer;

	private static T_SetDisplayAutoSize _SetDisplayAutoSize;

	private static T_SetDisplayEmbedded _SetDisplayEmbedded;

	private static T_SetDisplayFullScreen _SetDisplayFullScreen;

	private static T_SetDisplayHeight _SetDisplayHeight;

	private static T_SetDisplayLeft _SetDisplayLeft;

	private static T_SetDisplayLocation _SetDisplayLocation;

	private static T_SetDisplayMonitor _SetDisplayMonitor;

	private static T_SetDisplayMouseMovesWindow _SetDisplayMouseMovesWindow;

	private static T_SetDisplayPanScanRatio _SetDisplayPanScanRatio;

	private static T_SetDisplayParent _SetDisplayParent;

	private static T_SetDisplayStayOnTop _SetDisplayStayOnTop;

	private static T_SetDisplayTop _SetDisplayTop;

	private static T_SetDisplayTransparentColorEnabled _SetDisplayTransparentColorEnabled;

	private static T_SetDisplayTransparentColorValue _SetDisplayTransparentColorValue;

	private static T_SetDisplayVideoPortEnabled _SetDisplayVideoPortEnabled;

	private static T_SetDisplayVisible _SetDisplayVisible;

	private static T_SetDisplayWidth _SetDisplayWidth;

	private static T_SetDroppedFramesPollingInterval _SetDroppedFramesPollingInterval;

	private static T_SetDVDateTimeEnabled _SetDVDateTimeEnabled;

	private static T_SetDVDiscontinuityMinimumInterval _SetDVDiscontinuityMinimumInterval;

	private static T_SetDVDTitle _SetDVDTitle;

	private static T_SetDVEncoder_VideoFormat _SetDVEncoder_VideoFormat;

	private static T_SetDVEncoder_VideoResolution _SetDVEncoder_VideoResolution;

	private static T_SetDVEncoder_VideoStandard _SetDVEncoder_VideoStandard;

	private static T_SetDVRecordingInNativeFormatSeparatesStreams _SetDVRecordingInNativeFormatSeparatesStreams;

	private static T_SetDVReduceFrameRate _SetDVReduceFrameRate;

	private static T_SetDVRgb219 _SetDVRgb219;

	private static T_SetDVTimeCodeEnabled _SetDVTimeCodeEnabled;

	private static T_SetEventNotificationSynchrone _SetEventNotificationSynchrone;

	private static T_SetFixFlickerOrBlackCapture _SetFixFlickerOrBlackCapture;

	private static T_SetFrameCaptureBounds _SetFrameCaptureBounds;

	private static T_SetFrameCaptureHeight _SetFrameCaptureHeight;

	/// <summary>
	/// None of the instance fields, the disposed flag included, is tied to these static slots.
	/// Whatever a slot holds stays there across instances until code assigns it again.
	/// </summary>
	private static T_SetFrameCaptureWidth _SetFrameCaptureWidth;

	private static T_SetFrameCaptureWithoutOverlay _SetFrameCaptureWithoutOverlay;

	private static T_SetFrameCaptureZoomSize _SetFrameCaptureZoomSize;

	private static T_SetFrameGrabber _SetFrameGrabber;

	private static T_SetFrameGrabberRGBFormat _SetFrameGrabberRGBFormat;

	private static T_SetFrameNumberStartsFromZero _SetFrameNumberStartsFromZero;

	private static T_SetFrameRate _SetFrameRate;

	private static T_SetFrameRateDivider _SetFrameRateDivider;

	private static T_SetHeaderAttribute _SetHeaderAttribute;

	private static T_SetHoldRecording _SetHoldRecording;

	private static T_SetImageOverlay_AlphaBlend _SetImageOverlay_AlphaBlend;

	private static T_SetImageOverlay_AlphaBlendValue _SetImageOverlay_AlphaBlendValue;

	private static T_SetImageOverlay_Attributes _SetImageOverlay_Attributes;

	private static T_SetImageOverlay_Attributes2 _SetImageOverlay_Attributes2;

	private static T_SetImageOverlay_ChromaKey _SetImageOverlay_ChromaKey;

	private static T_SetImageOverlay_ChromaKeyLeewayPercent _SetImageOverlay_ChromaKeyLeewayPercent;

	private static T_SetImageOverlay_ChromaKeyRGBColor _SetImageOverlay_ChromaKeyRGBColor;

	private static T_SetImageOverlay_Enabled _SetImageOverlay_Enabled;

	private static T_SetImageOverlay_Height _SetImageOverlay_Height;

	private static T_SetImageOverlay_LeftLocation _SetImageOverlay_LeftLocation;

	private static T_SetImageOverlay_RotationAngle _SetImageOverlay_RotationAngle;

	private static T_SetImageOverlay_StretchToVideoSize _SetImageOverlay_StretchToVideoSize;

	private static T_SetImageOverlay_TargetDisplay _SetImageOverlay_TargetDisplay;

	private static T_SetImageOverlay_TopLocation _SetImageOverlay_TopLocation;

	private static T_SetImageOverlay_Transparent _SetImageOverlay_Transparent;

	private static T_SetImageOverlay_TransparentColorValue _SetImageOverlay_TransparentColorValue;

	private static T_SetImageOverlay_UseTransparentColor _SetImageOverlay_UseTransparentColor;

	private static T_SetImageOverlay_VideoAlignment _SetImageOverlay_VideoAlignment;

	private static T_SetImageOverlay_Width _SetImageOverlay_Width;

	private static T_SetImageOverlayAlphaBlend _SetImageOverlayAlphaBlend;

	private static T_SetImageOverlayAlphaBlendValue _SetImageOverlayAlphaBlendValue;

	private static T_SetImageOverlayChromaKey _SetImageOverlayChromaKey;

	private static T_SetImageOverlayChromaKeyLeewayPercent _SetImageOverlayChromaKeyLeewayPercent;

	private static T_SetImageOverlayChromaKeyRGBColor _SetImageOverlayChromaKeyRGBColor;

	private static T_SetImageOverlayEnabled _SetImageOverlayEnabled;

	private static T_SetImageOverlayFromBMPFile _SetImageOverlayFromBMPFile;

	private static T_SetImageOverlayFromBMPFile2 _SetImageOverlayFromBMPFile2;

	private static T_SetImageOverlayFromHBitmap _SetImageOverlayFromHBitmap;

	private static T_SetImageOverlayFromHBitmap2 _SetImageOverlayFromHBitmap2;

	private static T_SetImageOverlayFromImageFile _SetImageOverlayFromImageFile;

	private static T_SetImageOverlayFromImageFile2 _SetImageOverlayFromImageFile2;

	private static T_SetImageOverlayFromJPEGFile _SetImageOverlayFromJPEGFile;

	private static T_SetImageOverlayFromJPEGFile2 _SetImageOverlayFromJPEGFile2;

	private static T_SetImageOverlayHeight _SetImageOverlayHeight;

	private static T_SetImageOverlayLeftLocation _SetImageOverlayLeftLocation;

	private static T_SetImageOverlayRotationAngle _SetImageOverlayRotationAngle;

	private static T_SetImageOverlaySelector _SetImageOverlaySelector;

	private static T_SetImageOverlayStretchToVideoSize _SetImageOverlayStretchToVideoSize;

	private static T_SetImageOverlayTargetDisplay _SetImageOverlayTargetDisplay;

	private static T_SetImageOverlayTopLocation _SetImageOverlayTopLocation;

	private static T_SetImageOverlayTransparent _SetImageOverlayTransparent;

	private static T_SetImageOverlayTransparentColorValue _SetImageOverlayTransparentColorValue;

	private static T_SetImageOverlayUseTransparentColor _SetImageOverlayUseTransparentColor;

	private static T_SetImageOverlayVideoAlignment _SetImageOverlayVideoAlignment;

	private static T_SetImageOverlayWidth _SetImageOverlayWidth;

	private static T_SetIPCameraSetting _SetIPCameraSetting;

	private static T_SetIPCameraURL _SetIPCameraURL;

	private static T_SetJPEGPerformance _SetJPEGPerformance;

	private static T_SetJPEGProgressiveDisplay _SetJPEGProgressiveDisplay;

	private static T_SetJPEGQuality _SetJPEGQuality;

	private static T_SetLicenseString _SetLicenseString;

	private static T_SetLocation _SetLocation;

	private static T_SetLogoDisplayed _SetLogoDisplayed;

	private static T_SetLogoFromBMPFile _SetLogoFromBMPFile;

	private static T_SetLogoFromHBitmap _SetLogoFromHBitmap;

	private static T_SetLogoFromJPEGFile _SetLogoFromJPEGFile;

	private static T_SetLogoLayout _SetLogoLayout;

	private static T_SetMixAudioSamplesLevel _SetMixAudioSamplesLevel;

	private static T_SetMixer_MosaicColumns _SetMixer_MosaicColumns;

	private static T_SetMixer_MosaicLines _SetMixer_MosaicLines;

	private static T_SetMotionDetector_CompareBlue _SetMotionDetector_CompareBlue;

	private static T_SetMotionDetector_CompareGreen _SetMotionDetector_CompareGreen;

	private static T_SetMotionDetector_CompareRed _SetMotionDetector_CompareRed;

	private static T_SetMotionDetector_Enabled _SetMotionDetector_Enabled;

	private static T_SetMotionDetector_GreyScale _SetMotionDetector_GreyScale;

	private static T_SetMotionDetector_Grid _SetMotionDetector_Grid;

	private static T_SetMotionDetector_MaxDetectionsPerSecond _SetMotionDetector_MaxDetectionsPerSecond;

	private static T_SetMotionDetector_ReduceCPULoad _SetMotionDetector_ReduceCPULoad;

	private static T_SetMotionDetector_ReduceVideoNoise _SetMotionDetector_ReduceVideoNoise;

	private static T_SetMotionDetector_Triggered _SetMotionDetector_Triggered;

	private static T_SetMouseWheelEventEnabled _SetMouseWheelEventEnabled;

	private static T_SetMpegStreamType _SetMpegStreamType;

	private static T_SetMultiplexedInputEmulation _SetMultiplexedInputEmulation;

	private static T_SetMultiplexedRole _SetMultiplexedRole;

	private static T_SetMultiplexedStabilizationDelay _SetMultiplexedStabilizationDelay;

	private static T_SetMultiplexedSwitchDelay _SetMultiplexedSwitchDelay;

	private static T_SetMultiplexer _SetMultiplexer;

	private static T_SetMultiplexerFilterByName _SetMultiplexerFilterByName;

	private static T_SetMultipurposeEncoderSettings _SetMultipurposeEncoderSettings;

	private static T_SetMuteAudioRendering _SetMuteAudioRendering;

	private static T_SetName _SetName;

	private static T_SetNetworkStreaming _SetNetworkStreaming;

	private static T_SetNetworkStreamingType _SetNetworkStreamingType;

	private static T_SetNormalCursor _SetNormalCursor;

	private static T_SetNotificationMethod _SetNotificationMethod;

	private static T_SetNotificationPriority _SetNotificationPriority;

	private static T_SetNotificationSleepTime _SetNotificationSleepTime;

	/// <summary>
	/// The _SetOn slots share names with the instance callback fields, for example _SetOnAudioPeak
	/// beside m_OnAudioPeakCb. The slots are static while those callback delegates are per
	/// instance. A delegate for an instance method carries its own target object, so an instance's
	/// identity can reach a callback through the delegate while the slot itself stays shared.
	/// </summary>
	private static T_SetOnAudioDeviceSelected _SetOnAudioDeviceSelected;

	private static T_SetOnAudioPeak _SetOnAudioPeak;

	private static T_SetOnAuthenticationNeeded _SetOnAuthenticationNeeded;

	private static T_SetOnAVIDurationUpdated _SetOnAVIDurationUpdated;

	private static T_SetOnBacktimedFramesCountReached _SetOnBacktimedFramesCountReached;

	private static T_SetOnBitmapsLoadingProgress _SetOnBitmapsLoadingProgress;

	private static T_SetOnClick _SetOnClick;

	private static T_SetOnClientConnection _SetOnClientConnection;

	private static T_SetOnColorKeyChange _SetOnColorKeyChange;

	private static T_SetOnCopyPreallocDataCompleted _SetOnCopyPreallocDataCompleted;

	private static T_SetOnCopyPreallocDataProgress _SetOnCopyPreallocDataProgress;

	private static T_SetOnCopyPreallocDataStarted _SetOnCopyPreallocDataStarted;

	private static T_SetOnCreatePreallocFileCompleted _SetOnCreatePreallocFileCompleted;

	private static T_SetOnCreatePreallocFileProgress _SetOnCreatePreallocFileProgress;

	private static T_SetOnCreatePreallocFileStarted _SetOnCreatePreallocFileStarted;

	private static T_SetOnDblClick _SetOnDblClick;

	private static T_SetOnDeviceArrivalOrRemoval _SetOnDeviceArrivalOrRemoval;

	private static T_SetOnDeviceLost _SetOnDeviceLost;

	private static T_SetOnDeviceReconnected _SetOnDeviceReconnected;

	private static T_SetOnDeviceReconnecting _SetOnDeviceReconnecting;

	private static T_SetOnDirectNetworkStreamingHostUrl _SetOnDirectNetworkStreamingHostUrl;

	private static T_SetOnDiskFull _SetOnDiskFull;

	private static T_SetOnDoEvents _SetOnDoEvents;

	private static T_SetOnDragDrop _SetOnDragDrop;

	private static T_SetOnDragOver _SetOnDragOver;

	private static T_SetOnDVCommandCompleted _SetOnDVCommandCompleted;

	private static T_SetOnDVDiscontinuity _SetOnDVDiscontinuity;

	private static T_SetOnEnumerateWindows _SetOnEnumerateWindows;

	private static T_SetOnFilterSelected _SetOnFilterSelected;

	private static T_SetOnFirstFrameReceived _SetOnFirstFrameReceived;

	private static T_SetOnFrameBitmap _SetOnFrameBitmap;

	private static T_SetOnFrameBitmapEventSynchrone _SetOnFrameBitmapEventSynchrone;

	private static T_SetOnFrameCaptureCompleted _SetOnFrameCaptureCompleted;

	private static T_SetOnFrameOverlayUsingDC _SetOnFrameOverlayUsingDC;

	private static T_SetOnFrameOverlayUsingDIB _SetOnFrameOverlayUsingDIB;

	private static T_SetOnFrameProgress _SetOnFrameProgress;

	private static T_SetOnFrameProgress2 _SetOnFrameProgress2;

	private static T_SetOnGraphBuilt _SetOnGraphBuilt;

	private static T_SetOnInactive _SetOnInactive;

	private static T_SetOnKeyPress _SetOnKeyPress;

	private static T_SetOnLastCommandCompleted _SetOnLastCommandCompleted;

	private static T_SetOnLog _SetOnLog;

	private static T_SetOnMotionDetected _SetOnMotionDetected;

	private static T_SetOnMotionNotDetected _SetOnMotionNotDetected;

	private static T_SetOnMouseDown _SetOnMouseDown;

	private static T_SetOnMouseEnter _SetOnMouseEnter;

	private static T_SetOnMouseLeave _SetOnMouseLeave;

	private static T_SetOnMouseMove _SetOnMouseMove;

	private static T_SetOnMouseUp _SetOnMouseUp;

	private static T_SetOnMouseWheel _SetOnMouseWheel;

	private static T_SetOnMultipurposeEncoderCompleted _SetOnMultipurposeEncoderCompleted;

	private static T_SetOnMultipurposeEncoderError _SetOnMultipurposeEncoderError;

	private static T_SetOnMultipurposeEncoderProgress _SetOnMultipurposeEncoderProgress;

	private static T_SetOnNoVideoDevices _SetOnNoVideoDevices;

	private static T_SetOnPlayerBufferingData _SetOnPlayerBufferingData;

	private static T_SetOnPlayerEndOfPlaylist _SetOnPlayerEndOfPlaylist;

	private static T_SetOnPlayerEndOfStream _SetOnPlayerEndOfStream;

	private static T_SetOnPlayerOpened _SetOnPlayerOpened;

	private static T_SetOnPlayerStateChanged _SetOnPlayerStateChanged;

	private static T_SetOnPlayerUpdateTrackbarPosition _SetOnPlayerUpdateTrackbarPosition;

	private static T_SetOnPreviewStarted _SetOnPreviewStarted;

	private static T_SetOnRawAudioSample _SetOnRawAudioSample;

	private static T_SetOnRawVideoSample _SetOnRawVideoSample;

	private static T_SetOnRecordingCompleted _SetOnRecordingCompleted;

	private static T_SetOnRecordingPaused _SetOnRecordingPaused;

	private static T_SetOnRecordingReadyToStart _SetOnRecordingReadyToStart;

	private static T_SetOnRecordingStarted _SetOnRecordingStarted;

	private static T_SetOnReencodingCompleted _SetOnReencodingCompleted;

	private static T_SetOnReencodingProgress _SetOnReencodingProgress;

	private static T_SetOnReencodingStarted _SetOnReencodingStarted;

	private static T_SetOnReinitializing _SetOnReinitializing;

	private static T_SetOnResizeVideo _SetOnResizeVideo;

	private static T_SetOnStoppingGraph _SetOnStoppingGraph;

	private static T_SetOnStoppingGraphCompleted _SetOnStoppingGraphCompleted;

	private static T_SetOnTextOverlayScrollingCompleted _SetOnTextOverlayScrollingCompleted;

	private static T_SetOnThirdPartyFilterConnected _SetOnThirdPartyFilterConnected;

	private static T_SetOnThirdPartyFilterConnected2 _SetOnThirdPartyFilterConnected2;

	private static T_SetOnThreadSync _SetOnThreadSync;

	/// <summary>
	/// The fields themselves add no locking. Two threads may read and invoke the same slot at the
	/// same time, and nothing here serializes those calls.
	/// </summary>
	private static T_SetOnTVChannelScanCompleted _SetOnTVChannelScanCompleted;

	private static T_SetOnTVChannelScanStarted _SetOnTVChannelScanStarted;

	private static T_SetOnTVChannelSelected _SetOnTVChannelSelected;

	private static T_SetOnVideoCompressionSettings _SetOnVideoCompressionSettings;

	private static T_SetOnVideoDeviceSelected _SetOnVideoDeviceSelected;

	private static T_SetOnVideoFromBitmapsNextFrameNeeded _SetOnVideoFromBitmapsNextFrameNeeded;

	private static T_SetOpenURLAsync _SetOpenURLAsync;

	private static T_SetOverlayAfterTransform _SetOverlayAfterTransform;

	private static T_SetParentWindow _SetParentWindow;

	private static T_SetPlayerAudioRendering _SetPlayerAudioRendering;

	private static T_SetPlayerDuration _SetPlayerDuration;

	private static T_SetPlayerDVSize _SetPlayerDVSize;

	private static T_SetPlayerFastSeekSpeedRatio _SetPlayerFastSeekSpeedRatio;

	private static T_SetPlayerFileName _SetPlayerFileName;

	private static T_SetPlayerForcedCodec _SetPlayerForcedCodec;

	private static T_SetPlayerFramePosition _SetPlayerFramePosition;

	private static T_SetPlayerRefreshPausedDisplay _SetPlayerRefreshPausedDisplay;

	private static T_SetPlayerRefreshPausedDisplayFrameRate _SetPlayerRefreshPausedDisplayFrameRate;

	private static T_SetPlayerSpeedRatio _SetPlayerSpeedRatio;

	private static T_SetPlayerTimePosition _SetPlayerTimePosition;

	private static T_SetPlayerTrackBarSynchrone _SetPlayerTrackBarSynchrone;

	private static T_SetPlaylistIndex _SetPlaylistIndex;

	private static T_SetPreallocCapFileCopiedAfterRecording _SetPreallocCapFileCopiedAfterRecording;

	private static T_SetPreallocCapFileEnabled _SetPreallocCapFileEnabled;

	private static T_SetPreallocCapFileName _SetPreallocCapFileName;

	private static T_SetPreallocCapFileSizeInMB _SetPreallocCapFileSizeInMB;

	private static T_SetPreviewZoomSize _SetPreviewZoomSize;

	private static T_SetQuickDeviceInitialization _SetQuickDeviceInitialization;

	private static T_SetRawAudioSampleCapture _SetRawAudioSampleCapture;

	private static T_SetRawCaptureAsyncEvent _SetRawCaptureAsyncEvent;

	private static T_SetRawSampleCaptureLocation _SetRawSampleCaptureLocation;

	private static T_SetRawVideoSampleCapture _SetRawVideoSampleCapture;

	private static T_SetRecordingAudioBitRate _SetRecordingAudioBitRate;

	private static T_SetRecordingBacktimedFramesCount _SetRecordingBacktimedFramesCount;

	private static T_SetRecordingCanPause _SetRecordingCanPause;

	private static T_SetRecordingFileName _SetRecordingFileName;

	private static T_SetRecordingInNativeFormat _SetRecordingInNativeFormat;

	private static T_SetRecordingMethod _SetRecordingMethod;

	private static T_SetRecordingOnMotion_Enabled _SetRecordingOnMotion_Enabled;

	private static T_SetRecordingOnMotion_MotionThreshold _SetRecordingOnMotion_MotionThreshold;

	private static T_SetRecordingOnMotion_NoMotionPauseDelayMs _SetRecordingOnMotion_NoMotionPauseDelayMs;

	private static T_SetRecordingPauseCreatesNewFile _SetRecordingPauseCreatesNewFile;

	private static T_SetRecordingSize _SetRecordingSize;

	private static T_SetRecordingTimer _SetRecordingTimer;

	private static T_SetRecordingTimerInterval _SetRecordingTimerInterval;

	private static T_SetRecordingVideoBitRate _SetRecordingVideoBitRate;

	private static T_SetReencodingIncludeAudioStream _SetReencodingIncludeAudioStream;

	private static T_SetReencodingIncludeVideoStream _SetReencodingIncludeVideoStream;

	private static T_SetReencodingMethod _SetReencodingMethod;

	private static T_SetReencodingNewVideoClip _SetReencodingNewVideoClip;

	private static T_SetReencodingSourceVideoClip _SetReencodingSourceVideoClip;

	private static T_SetReencodingStartFrame _SetReencodingStartFrame;

	private static T_SetReencodingStartTime _SetReencodingStartTime;

	private static T_SetReencodingStopFrame _SetReencodingStopFrame;

	private static T_SetReencodingStopTime _SetReencodingStopTime;

	private static T_SetReencodingUseAudioCompressor _SetReencodingUseAudioCompressor;

	private static T_SetReencodingUseFrameGrabber _SetReencodingUseFrameGrabber;

	private static T_SetReencodingUseVideoCompressor _SetReencodingUseVideoCompressor;

	private static T_SetReencodingWMVOutput _SetReencodingWMVOutput;

	private static T_SetScreenRecordingLayeredWindows _SetScreenRecordingLayeredWindows;

	private static T_SetScreenRecordingMonitor _SetScreenRecordingMonitor;

	private static T_SetScreenRecordingNonVisibleWindows _SetScreenRecordingNonVisibleWindows;

	private static T_SetScreenRecordingThroughClipboard _SetScreenRecordingThroughClipboard;

	private static T_SetScreenRecordingWithCursor _SetScreenRecordingWithCursor;

	private static T_SetSendToDV_DeviceIndex _SetSendToDV_DeviceIndex;

	private static T_SetSpeakerBalance _SetSpeakerBalance;

	private static T_SetSpeakerControl _SetSpeakerControl;

	private static T_SetSpeakerVolume _SetSpeakerVolume;

	private static T_SetStoragePath _SetStoragePath;

	private static T_SetStoreDeviceSettingsInRegistry _SetStoreDeviceSettingsInRegistry;

	private static T_SetSyncCommands _SetSyncCommands;

	private static T_SetSynchronizationRole _SetSynchronizationRole;

	private static T_SetSynchronized _SetSynchronized;

	private static T_SetSyncPreview _SetSyncPreview;

	private static T_SetTextOverlay_Align _SetTextOverlay_Align;

	private static T_SetTextOverlay_AlphaBlend _SetTextOverlay_AlphaBlend;

	private static T_SetTextOverlay_AlphaBlendValue _SetTextOverlay_AlphaBlendValue;

	private static T_SetTextOverlay_BkColor _SetTextOverlay_BkColor;

	private static T_SetTextOverlay_CustomVar _SetTextOverlay_CustomVar;

	private static T_SetTextOverlay_Enabled _SetTextOverlay_Enabled;

	private static T_SetTextOverlay_Font _SetTextOverlay_Font;

	private static T_SetTextOverlay_FontColor _SetTextOverlay_FontColor;

	private static T_SetTextOverlay_FontSize _SetTextOverlay_FontSize;

	private static T_SetTextOverlay_GradientColor _SetTextOverlay_GradientColor;

	private static T_SetTextOverlay_GradientMode _SetTextOverlay_GradientMode;

	private static T_SetTextOverlay_HighResFont _SetTextOverlay_HighResFont;

	private static T_SetTextOverlay_Left _SetTextOverlay_Left;

	private static T_SetTextOverlay_Orientation _SetTextOverlay_Orientation;

	private static T_SetTextOverlay_Right _SetTextOverlay_Right;

	private static T_SetTextOverlay_Scrolling _SetTextOverlay_Scrolling;

	private static T_SetTextOverlay_ScrollingSpeed _SetTextOverlay_ScrollingSpeed;

	private static T_SetTextOverlay_Shadow _SetTextOverlay_Shadow;

	private static T_SetTextOverlay_ShadowColor _SetTextOverlay_ShadowColor;

	private static T_SetTextOverlay_ShadowDirection _SetTextOverlay_ShadowDirection;

	private static T_SetTextOverlay_String _SetTextOverlay_String;

	private static T_SetTextOverlay_TargetDisplay _SetTextOverlay_TargetDisplay;

	private static T_SetTextOverlay_Top _SetTextOverlay_Top;

	private static T_SetTextOverlay_Transparent _SetTextOverlay_Transparent;

	private static T_SetTextOverlay_VideoAlignment _SetTextOverlay_VideoAlignment;

	private static T_SetTextOverlayAlign _SetTextOverlayAlign;

	/// <summary>
	/// Reading GetLastError after a call made through one of these slots requires the slot's T_
	/// type to set SetLastError on its UnmanagedFunctionPointer attribute. Without that setting,
	/// Marshal.GetLastWin32Error reflects whichever call last set the value.
	/// </summary>
	private static T_SetTextOverlayAlphaBlend _SetTextOverlayAlphaBlend;

	private static T_SetTextOverlayAlphaBlendValue _SetTextOverlayAlphaBlendValue;

	private static T_SetTextOverlayBkColor _SetTextOverlayBkColor;

	private static T_SetTextOverlayEnabled _SetTextOverlayEnabled;

	private static T_SetTextOverlayFont _SetTextOverlayFont;

	private static T_SetTextOverlayFontColor _SetTextOverlayFontColor;

	private static T_SetTextOverlayFontSize _SetTextOverlayFontSize;

	private static T_SetTextOverlayGradientColor _SetTextOverlayGradientColor;

	private static T_SetTextOverlayGradientMode _SetTextOverlayGradientMode;

	private static T_SetTextOverlayHighResFont _SetTextOverlayHighResFont;

	private static T_SetTextOverlayLeft _SetTextOverlayLeft;

	private static T_SetTextOverlayOrientation _SetTextOverlayOrientation;

	private static T_SetTextOverlayRight _SetTextOverlayRight;

	private static T_SetTextOverlayScrolling _SetTextOverlayScrolling;

	private static T_SetTextOverlayScrollingSpeed _SetTextOverlayScrollingSpeed;

	private static T_SetTextOverlaySelector _SetTextOverlaySelector;

	private static T_SetTextOverlayShadow _SetTextOverlayShadow;

	private static T_SetTextOverlayShadowColor _SetTextOverlayShadowColor;

	private static T_SetTextOverlayShadowDirection _SetTextOverlayShadowDirection;

	private static T_SetTextOverlayString _SetTextOverlayString;

	private static T_SetTextOverlayTargetDisplay _SetTextOverlayTargetDisplay;

	private static T_SetTextOverlayTop _SetTextOverlayTop;

	private static T_SetTextOverlayTransparent _SetTextOverlayTransparent;

	private static T_SetTextOverlayVideoAlignment _SetTextOverlayVideoAlignment;

	private static T_SetThirdPartyDeinterlacer _SetThirdPartyDeinterlacer;

	private static T_SetTranslateMouseCoordinates _SetTranslateMouseCoordinates;

	private static T_SetTunerFrequency _SetTunerFrequency;

	private static T_SetTunerMode _SetTunerMode;

	private static T_SetTVChannel _SetTVChannel;

	private static T_SetTVCountryCode _SetTVCountryCode;

	private static T_SetTVTunerInputType _SetTVTunerInputType;

	private static T_SetTVUseFrequencyOverrides _SetTVUseFrequencyOverrides;

	private static T_SetUseClock _SetUseClock;

	private static T_SetVCRHorizontalLocking _SetVCRHorizontalLocking;

	private static T_SetVersion _SetVersion;

	private static T_SetVideoCompression_DataRate _SetVideoCompression_DataRate;

	private static T_SetVideoCompression_KeyFrameRate _SetVideoCompression_KeyFrameRate;

	private static T_SetVideoCompression_PFramesPerKeyFrame _SetVideoCompression_PFramesPerKeyFrame;

	private static T_SetVideoCompression_Quality _SetVideoCompression_Quality;

	private static T_SetVideoCompression_WindowSize _SetVideoCompression_WindowSize;

	private static T_SetVideoCompressionDefaults _SetVideoCompressionDefaults;

	private static T_SetVideoCompressionSettings _SetVideoCompressionSettings;

	private static T_SetVideoCompressor _SetVideoCompressor;

	private static T_SetVideoControlMode _SetVideoControlMode;

	private static T_SetVideoControlMode2 _SetVideoControlMode2;

	private static T_SetVideoControlSettings _SetVideoControlSettings;

	private static T_SetVideoCursor _SetVideoCursor;

	private static T_SetVideoDelay _SetVideoDelay;

	private static T_SetVideoDevice _SetVideoDevice;

	private static T_SetVideoDoubleBuffered _SetVideoDoubleBuffered;

	/// <summary>
	/// A slot's T_ type fixes the parameter list used for every call through it. The marshaller
	/// does not check it against the native export, so an export whose real signature differs is
	/// called with the wrong arguments and no error is reported.
	/// </summary>
	private static T_SetVideoFormat _SetVideoFormat;

	private static T_SetVideoFromImages_BitmapsSortedBy _SetVideoFromImages_BitmapsSortedBy;

	private static T_SetVideoFromImages_RepeatIndefinitely _SetVideoFromImages_RepeatIndefinitely;

	private static T_SetVideoFromImages_SourceDirectory _SetVideoFromImages_SourceDirectory;

	private static T_SetVideoFromImages_TemporaryFile _SetVideoFromImages_TemporaryFile;

	private static T_SetVideoInput _SetVideoInput;

	private static T_SetVideoProcessingBrightness _SetVideoProcessingBrightness;

	private static T_SetVideoProcessingContrast _SetVideoProcessingContrast;

	private static T_SetVideoProcessingDeinterlacing _SetVideoProcessingDeinterlacing;

	private static T_SetVideoProcessingGrayScale _SetVideoProcessingGrayScale;

	private static T_SetVideoProcessingHue _SetVideoProcessingHue;

	private static T_SetVideoProcessingInvertColors _SetVideoProcessingInvertColors;

	private static T_SetVideoProcessingLeftRight _SetVideoProcessingLeftRight;

	private static T_SetVideoProcessingPixellization _SetVideoProcessingPixellization;

	private static T_SetVideoProcessingRotation _SetVideoProcessingRotation;

	private static T_SetVideoProcessingRotationCustomAngle _SetVideoProcessingRotationCustomAngle;

	private static T_SetVideoProcessingSaturation _SetVideoProcessingSaturation;

	private static T_SetVideoProcessingTopDown _SetVideoProcessingTopDown;

	private static T_SetVideoQuality _SetVideoQuality;

	private static T_SetVideoQualitySettings _SetVideoQualitySettings;

	private static T_SetVideoRenderer _SetVideoRenderer;

	private static T_SetVideoRendererExternal _SetVideoRendererExternal;

	private static T_SetVideoRendererExternalIndex _SetVideoRendererExternalIndex;

	private static T_SetVideoRendererPriority _SetVideoRendererPriority;

	private static T_SetVideoSize _SetVideoSize;

	/// <summary>
	/// An access violation raised inside a native function called through a slot is not delivered
	/// as a catchable exception on .NET Core and later; the process terminates. A try/catch around
	/// such a call therefore does not contain the effects of bad arguments passed to it.
	/// </summary>
	private static T_SetVideoSource _SetVideoSource;

	private static T_SetVideoSource_FileOrURL _SetVideoSource_FileOrURL;

	private static T_SetVideoSource_FileOrURL_StartTime _SetVideoSource_FileOrURL_StartTime;

	private static T_SetVideoSource_FileOrURL_StopTime _SetVideoSource_FileOrURL_StopTime;

	private static T_SetVideoSubtype _SetVideoSubtype;

	private static T_SetVideoVisibleWhenStopped _SetVideoVisibleWhenStopped;

	private static T_SetVirtualAudioStreamControl _SetVirtualAudioStreamControl;

	private static T_SetVirtualVideoStreamControl _SetVirtualVideoStreamControl;

	private static T_SetVMR9ImageAdjustmentValue _SetVMR9ImageAdjustmentValue;

	private static T_SetVuMeter _SetVuMeter;

	private static T_SetVuMeter_Enabled _SetVuMeter_Enabled;

	private static T_SetVUMeterSetting _SetVUMeterSetting;

	private static T_SetWebcamStillCaptureButton _SetWebcamStillCaptureButton;

	private static T_SetWindowRecordingByHandle _SetWindowRecordingByHandle;

	private static T_SetWindowRecordingByName _SetWindowRecordingByName;

	private static T_SetWindowTransparency _SetWindowTransparency;

	private static T_SetZoomCoeff _SetZoomCoeff;

	private static T_SetZoomXCenter _SetZoomXCenter;

	private static T_SetZoomYCenter _SetZoomYCenter;

	private static T_ShowDebugWindow _ShowDebugWindow;

	private static T_ShowDialog _ShowDialog;

	private static T_StartAudioRecording _StartAudioRecording;

	private static T_StartAudioRendering _StartAudioRendering;

	private static T_StartPreview _StartPreview;

	private static T_StartRecording _StartRecording;

	private static T_StartReencoding _StartReencoding;

	private static T_StartSynchronized _StartSynchronized;

	private static T_Stop _Stop;

	private static T_StopPlayer _StopPlayer;

	private static T_StopPreview _StopPreview;

	private static T_StopRecording _StopRecording;

	private static T_StopReencoding _StopReencoding;

	private static T_TextOverlay_CreateCustomFont _TextOverlay_CreateCustomFont;

	private static T_ThirdPartyFilter_AddToList _ThirdPartyFilter_AddToList;

	private static T_ThirdPartyFilter_ClearList _ThirdPartyFilter_ClearList;

	private static T_ThirdPartyFilter_Enable _ThirdPartyFilter_Enable;

	private static T_ThirdPartyFilter_RemoveFromList _ThirdPartyFilter_RemoveFromList;

	private static T_ThirdPartyFilter_ShowDialog _ThirdPartyFilter_ShowDialog;

	private static T_TVClearFrequencyOverrides _TVClearFrequencyOverrides;

	private static T_TVGetMinMaxChannels _TVGetMinMaxChannels;

	private static T_TVSetChannelFrequencyOverride _TVSetChannelFrequencyOverride;

	private static T_TVStartAutoScan _TVStartAutoScan;

	private static T_TVStartAutoScanChannels _TVStartAutoScanChannels;

	/// <summary>
	/// _TVStartAutoScan and _TVStopAutoScan are bound independently. A scan started through this
	/// table can be stopped through it only if the stop slot was bound as well.
	/// </summary>
	private static T_TVStopAutoScan _TVStopAutoScan;

	private static T_UseNearestVideoSize _UseNearestVideoSize;

	private static T_VDECGetHorizontalLocked _VDECGetHorizontalLocked;

	private static T_VDECGetNumberOfLines _VDECGetNumberOfLines;

	private static T_VDECGetOutputEnable _VDECGetOutputEnable;

	private static T_VDECGetVCRHorizontalLocking _VDECGetVCRHorizontalLocking;

	private static T_VDECPutOutputEnable _VDECPutOutputEnable;

	private static T_VDECPutTVFormat _VDECPutTVFormat;

	private static T_VDECPutVCRHorizontalLocking _VDECPutVCRHorizontalLocking;

	private static T_VideoCompressorIndex _VideoCompressorIndex;

	private static T_VideoDeviceIndex _VideoDeviceIndex;

	private static T_VideoFormatIndex _VideoFormatIndex;

	private static T_VideoFromImages_CreateSetOfBitmaps _VideoFromImages_CreateSetOfBitmaps;

	private static T_VideoInputIndex _VideoInputIndex;

	private static T_VideoQualityAuto _VideoQualityAuto;

	private static T_VideoQualityDefault _VideoQualityDefault;

	private static T_VideoQualityMax _VideoQualityMax;

	private static T_VideoQualityMin _VideoQualityMin;

	private static T_VideoQualityStep _VideoQualityStep;

	private static T_VideoQualityValue _VideoQualityValue;

	private static T_VideoSizeIndex _VideoSizeIndex;

	private static T_VideoSubtypeIndex _VideoSubtypeIndex;

	private static T_WriteScriptCommand _WriteScriptCommand;

	private static T_zReservedInternal1 _zReservedInternal1;

	private static T_zReservedInternal2 _zReservedInternal2;

	/// <summary>
	/// Frees a BSTR that is passed as a raw pointer. The parameter is nint rather than string, so
	/// the marshaller neither converts nor frees anything, and a BSTR copied into a managed string
	/// with Marshal.PtrToStringBSTR keeps its native buffer until it is passed here. Each BSTR must
	/// come from the SysAlloc family and be freed exactly once, because a second free of the same
	/// pointer corrupts the heap. The charset setting has no effect, since there are no string
	/// parameters.
	/// </summary>
	[DllImport("oleaut32.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
	private static extern int SysFreeString([In] nint bStr);

	/// <summary>
	/// Loads a module by name and returns its handle as nint, zero meaning failure. nint is 4 bytes
	/// in a 32-bit process and 8 in a 64-bit one, matching the size of HMODULE. CharSet.Auto
	/// resolves to Unicode on Windows and ExactSpelling is off, so the runtime binds to the wide
	/// export LoadLibraryW. Loading an already loaded module returns the same handle and raises its
	/// reference count, and the module's entry point runs only on the first load. The import itself
	/// is resolved on its first call, not when the class loads.
	/// </summary>
	[DllImport("kernel32.dll", CharSet = CharSet.Auto, PreserveSig = true)]
	internal static extern nint LoadLibrary([In] [MarshalAs(UnmanagedType.LPTStr)] string lpFileName);

	/// <summary>
	/// Looks up an exported function by name in a module handle and returns its address, or zero
	/// when the module has no such export. kernel32 exports this function only under its plain name
	/// and it takes ANSI names, which matches CharSet.Ansi with ExactSpelling and LPStr marshalling
	/// of the name. Export names match case-sensitively and must equal the exported spelling
	/// exactly. SetLastError lets Marshal.GetLastWin32Error read the failure code after a zero
	/// result. The module has to stay loaded for as long as the returned address is used.
	/// </summary>
	[DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	internal static extern nint GetProcAddress([In] nint hModule, [In] [MarshalAs(UnmanagedType.LPStr)] string procName);
}

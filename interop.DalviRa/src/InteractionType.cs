/*
 * Integer codes, one per interaction service.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

public enum InteractionType
{
	/// <summary>
	/// Codes start at 1, so cmToolServices is 11 and the default value 0 names no member.
	/// </summary>
	cmArrowFig = 1,
	cmFeatureGuide,
	cmUserControlDialog,
	cmUserMessage,
	cmWaitCursor,
	cmGuideBar,
	cmDisplayUtils,
	cmSPManager,
	cmDisplayFigureFactory,
	cmCaptureImage,
	cmToolServices
}

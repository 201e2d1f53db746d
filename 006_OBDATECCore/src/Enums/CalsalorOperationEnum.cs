/*
 * Lists the operations of the Calsalor file interface. Each member carries a short operation code
 * in a System.ComponentModel Description attribute. The operations cover opens with and without a
 * lock, reads by primary or alternate key, start positioning, record writes, and file, directory
 * and settings actions. Values count up implicitly from Undefined at 0, and the only explicit
 * value pins ReadPrimaryKey to 10.
 */
using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
	public enum CalsalorOperationEnum
	{
		/// <summary>
		/// Undefined is the only member without a Description, so it has no operation code.
		/// </summary>
		Undefined,
		[Description("cl")]
		Close,
		[Description("de")]
		DeleteRecord,
		[Description("oe")]
		OpenExtend,
		[Description("oelk")]
		OpenExtendWithLock,
		[Description("oi")]
		OpenIn,
		[Description("oilk")]
		OpenInWithLock,
		[Description("oo")]
		OpenOut,
		[Description("op")]
		OpenInOut,
		[Description("oplk")]
		OpenInOutWithLock,
		[Description("rd")]
		Read,
		/// <summary>
		/// Read already counts to 10, so this member has the same value as Read and shares its code
		/// rd. Once stored as a number, the two cannot be told apart, and the following members
		/// continue from 11.
		/// </summary>
		[Description("rd")]
		ReadPrimaryKey = 10,
		[Description("rd1a")]
		ReadAlternateKey1,
		[Description("rd2a")]
		ReadAlternateKey2,
		[Description("rd3a")]
		ReadAlternateKey3,
		[Description("rd4a")]
		ReadAlternateKey4,
		[Description("rn")]
		ReadNext,
		[Description("rp")]
		ReadPrevious,
		[Description("prot")]
		RefreshConfig,
		/// <summary>
		/// Each key gets five start members in the order equal, greater-or-equal, greater,
		/// less-or-equal, less. The primary key comes first, then alternate keys 1 to 4.
		/// </summary>
		[Description("steq")]
		StartEqual,
		[Description("stge")]
		StartGreaterEqual,
		[Description("stg")]
		StartGreater,
		[Description("stle")]
		StartLessEqual,
		[Description("stl")]
		StartLess,
		[Description("s1eq")]
		StartEqualAlternateKey1,
		[Description("s1ge")]
		StartGreaterEqualAlternateKey1,
		[Description("s1g")]
		StartGreaterAlternateKey1,
		[Description("s1le")]
		StartLessEqualAlternateKey1,
		[Description("s1l")]
		StartLessAlternateKey1,
		[Description("s2eq")]
		StartEqualAlternateKey2,
		[Description("s2ge")]
		StartGreaterEqualAlternateKey2,
		[Description("s2g")]
		StartGreaterAlternateKey2,
		[Description("s2le")]
		StartLessEqualAlternateKey2,
		[Description("s2l")]
		StartLessAlternateKey2,
		[Description("s3eq")]
		StartEqualAlternateKey3,
		[Description("s3ge")]
		StartGreaterEqualAlternateKey3,
		[Description("s3g")]
		StartGreaterAlternateKey3,
		[Description("s3le")]
		StartLessEqualAlternateKey3,
		[Description("s3l")]
		StartLessAlternateKey3,
		[Description("s4eq")]
		StartEqualAlternateKey4,
		[Description("s4ge")]
		StartGreaterEqualAlternateKey4,
		[Description("s4g")]
		StartGreaterAlternateKey4,
		[Description("s4le")]
		StartLessEqualAlternateKey4,
		[Description("s4l")]
		StartLessAlternateKey4,
		[Description("wr")]
		WriteRecord,
		[Description("rw")]
		ReWriteRecord,
		[Description("unlo")]
		Unlock,
		[Description("call")]
		CloseAll,
		[Description("exst")]
		ExistFile,
		[Description("delf")]
		DeleteFile,
		[Description("renf")]
		RenameFile,
		[Description("cpyf")]
		CopyFile,
		[Description("srta")]
		SortFileAscending,
		[Description("srtd")]
		SortFileDescending,
		[Description("path")]
		SetPath,
		[Description("cdir")]
		CreateDirectory,
		[Description("info")]
		InfoRequest,
		[Description("prot")]
		Protokoll,
		[Description("intv")]
		InterneVerarbeitung,
		[Description("iniv")]
		IniVerarbeitung,
		[Description("para")]
		ParameterAktualisieren
	}
}

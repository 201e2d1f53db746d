namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Zero means no port is configured. Members without a value take the previous one plus 1.
	/// </summary>
	public enum DefaultListenPortEnum
	{
		Unkonfiguriert = 0, 

		JalberexDialogys = 5001,
		JalberexBvm,
		JalberexRep,
		/// <summary>
		/// MPO breaks the sequence, so JalberexRim sets 5005 explicitly. This also leaves 5004
		/// unused.
		/// </summary>
		JalberexMpo = 19090,
		JalberexRim = 5005,
		/// <summary>
		/// From here the values count on from 5005: JalberexParts is 5006, up to JalberexDhs at 5014.
		/// </summary>
		JalberexParts,
		JalberexTransfer,
		JalberexHap,
		JalberexOts,
		JalberexTransferMonitor,
		JalberexDft,
		JalberexVmf,
		JalberexAoc,
		JalberexDhs,

		NissanPrism = 5051,
		NissanSmit,

		ToyotaBridge     = 5071,

		FordDataHub      = 5081,

		PsaValdaRia = 5101, 
		PsaDdc, 
		PsaSpeeder,
		Efa = 5151,
		Parex, 
		NextTeilekatalog, 
		/// <summary>
		/// Defined after NextTeilekatalog (5153), so it must keep its explicit value.
		/// </summary>
		Microcat = 1998, 

		/// <summary>
		/// Internal services: DataAccess is 10001 and Herstellerimport is 10002.
		/// </summary>
		Dispatcher = 10000,
		DataAccess,
		Herstellerimport
	}
}

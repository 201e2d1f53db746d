namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Values 0 to 4 line up with the key numbers in the rd1a to rd4a and s1 to s4 operation codes.
	/// None at -1 stays outside that range.
	/// </summary>
	public enum CalsalorKeyType
	{
		None            = -1,
		PrimaryKey      =  0,
		AlternateKey1   =  1,
		AlternateKey2   =  2,
		AlternateKey3   =  3,
		AlternateKey4   =  4,
		/// <summary>
		/// A partial primary key has no read or start operation code of its own in
		/// CalsalorOperationEnum.
		/// </summary>
		PartialPrimaryKey = 5,
		
	}
}

using System;
using UnityEngine;

#region MONTH
/// <summary>
/// Month.
/// </summary>
public enum AdMonth {
	
	/// <summary>
	/// January
	/// </summary>
	JANUARY,

	/// <summary>
	/// February
	/// </summary>
	FEBRUARY,

	/// <summary>
	/// March
	/// </summary>
	MARCH,

	/// <summary>
	/// April
	/// </summary>
	APRIL,

	/// <summary>
	/// May
	/// </summary>
	MAY,

	/// <summary>
	/// June
	/// </summary>
	JUNE,

	/// <summary>
	/// July
	/// </summary>
	JULY,

	/// <summary>
	/// August
	/// </summary>
	AUGUST,

	/// <summary>
	/// September
	/// </summary>
	SEPTEMBER,

	/// <summary>
	/// October
	/// </summary>
	OCTOBER,

	/// <summary>
	/// November
	/// </summary>
	NOVEMBER,

	/// <summary>
	/// December
	/// </summary>
	DECEMBER
}
#endregion

#region GENDER
/// <summary>
/// Gender.
/// </summary>
public enum AdGender {
	
	/// <summary>
	/// Unknown.
	/// </summary>
	UNKNOWN,

	/// <summary>
	/// Male.
	/// </summary>
	MALE,

	/// <summary>
	/// Female.
	/// </summary>
	FEMALE
}
#endregion

#region ORIENTATION
/// <summary>
/// Members take implicit values from zero upward in order, so reordering them changes each member's
/// integer value.
/// </summary>
public enum AdOrientation{
	HORIZONTAL,
	VERTICAL
}
#endregion

#region HORIZONTAL POSITION
/// <summary>
/// Pairs with AdVerticalPosition to place an ad; the centre value is first and so is the default of
/// zero.
/// </summary>
public enum AdHorizontalPosition{
	CENTER_HORIZONTAL,
	LEFT,
	RIGHT,
}
#endregion

#region VERTICAL POSITION
/// <summary>
/// The centre value is first and so is the default of zero.
/// </summary>
public enum AdVerticalPosition{
	CENTER_VERTICAL,
	TOP,
	BOTTOM,
}
#endregion

#region AD_SIZE
/// <summary>
/// New sizes go at the end to keep the existing members' integer values.
/// </summary>
public enum AdSize{
	BANNER,
	IAB_MRECT,
	IAB_BANNER,
	IAB_LEADERBOARD,
	SMART_BANNER
}
#endregion

#region MOCKUP STYLE
/// <summary>
/// Enum that defines the Mockup style.
/// </summary>
public enum AdMockupStyle{
	DARK,
	LIGHT
}
#endregion

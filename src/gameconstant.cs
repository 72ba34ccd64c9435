/// <summary>
/// Static counters that Levelselect clears before each level.
/// </summary>
public class gameconstant {
	public static int count1,count2,count3,count4,count5,count6,count7,count8,count9;
}

/// <summary>
/// Sorts an int array in place, smallest first, by insertion sort.
/// </summary>
public static class MathFunction
{
	//插入排序，从小到大
	public static void InsertionSorter(int[] list)
	{
		for (int i = 1; i < list.Length; i++)
		{
			int value = list[i];
			int j = i - 1;
			// Strict > stops at equal values, so equal values keep their order.
			while (j >= 0 && list[j] > value)
			{
				list[j + 1] = list[j];
				j--;
			}
			list[j + 1] = value;
		}
	}
}

/*
 * Pairs a texture name with its size and sorts TexInfo objects through IComparer, largest size
 * first.
 */
using UnityEngine;
using System.Collections;			// List
using System.Collections.Generic;	// Dictionary

public class TexInfo
{
	public int size;
	public string name;
}

public class SizeOrderSorter : IComparer
{
	//내림차순정렬
	public int Compare(object a, object b)
	{
		TexInfo stA = a as TexInfo;
		TexInfo stB = b as TexInfo;

		// A larger size returns -1, so it sorts earlier.
		if (stA.size > stB.size)
			return -1;
		else if (stA.size < stB.size)
			return 1;
		else
			return 0;
	}
}

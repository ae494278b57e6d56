/*
 * Wraps a list of SAddedItem that starts as an empty, non-null list.
 */
using System.Collections.Generic;

public class SScDrawing
{
    public List<SAddedItem> Items = new List<SAddedItem>();
    public SScDrawing() { }
}

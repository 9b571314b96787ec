/*
 * Applies each command-line argument as a layout number, printing the view count after each and
 * after disposal.
 */
using System;
using Aldebex;

IVE_LayoutManager manager = new IVE_LayoutManager();
foreach (string layout in args)
{
	manager.SetLayout(int.Parse(layout));
	Console.WriteLine(manager.GetViewCount() + " views");
}
manager.Dispose();
Console.WriteLine(manager.GetViewCount() + " views after disposal");

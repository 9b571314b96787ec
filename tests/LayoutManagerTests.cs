/*
 * xUnit tests that SetLayout replaces earlier views and that Dispose leaves a count of zero.
 */
using Aldebex;
using Xunit;

public class LayoutManagerTests
{
	[Fact]
	public void SetLayoutReplacesTheViews()
	{
		IVE_LayoutManager manager = new IVE_LayoutManager();
		manager.SetLayout(4);
		Assert.Equal(4, manager.GetViewCount());
		// Going from four views to two must give exactly two, so the earlier views are not kept.
		manager.SetLayout(2);
		Assert.Equal(2, manager.GetViewCount());
	}

	[Fact]
	public void DisposeFreesTheViews()
	{
		IVE_LayoutManager manager = new IVE_LayoutManager();
		manager.SetLayout(3);
		manager.Dispose();
		Assert.Equal(0, manager.GetViewCount());
	}
}

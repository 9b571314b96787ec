// A plain stand-in for the native Direct3D 11 renderer, which is not rebuilt.
namespace Aldebex
{
	struct D3D11Renderer
	{
	}
}

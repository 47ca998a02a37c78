// Stand-in for the DirectX.Capture library (video and audio capture through DirectShow), which no
// package registry serves. The editor names the namespace and calls nothing in it.
namespace DirectX.Capture
{
}

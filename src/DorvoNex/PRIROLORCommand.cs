/*
 * Contract for any object that can hand out its serialized bytes through getBytes.
 */
namespace DorvoNex
{
    public interface PRIROLORCommand
    {
        byte[] getBytes();
    }
}

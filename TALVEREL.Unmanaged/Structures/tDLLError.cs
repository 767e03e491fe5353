/*
 * Four 32-bit ints and nothing else, so the struct is blittable and marshals as 16 bytes with no
 * conversion.
 */
namespace TALVEREL.Unmanaged.Structures
{
  public struct tDLLError
  {
     public int ErrorType;
     public int RetVal;
     public int Call;
     public int Module;
  }
}

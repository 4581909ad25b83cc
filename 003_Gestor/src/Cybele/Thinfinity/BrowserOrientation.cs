/*
 * Declares an enum with two values, portrait and landscape, for browser orientation.
 */
namespace Cybele.Thinfinity
{
 public enum BrowserOrientation
 {
  PORTRAIT, 
  LANDSCAPE
 }
}

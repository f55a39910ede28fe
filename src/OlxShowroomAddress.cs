/*
 * Declares an empty showroom-address type with no fields or behavior.
 */
namespace Obsalin;

public class OlxShowroomAddress
{
}

/*
 * Declares an empty log type; SetData stores lists of it.
 */
namespace Obsalin.OlxPl;

public class Log
{
}

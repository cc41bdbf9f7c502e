/*
 * Declares a public class with no members in the handler namespace.
 */
namespace LANBERO.Infrastructure.Emails.Handler;

public class EmptyClass
{
}

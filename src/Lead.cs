/*
 * The element types of AppSession's lists. Nothing in this part reads a member of them.
 */
namespace Obsalin
{
    public class Lead { }

    public class LeadTarget { }

    public class Log { }
}

// Part of the stand-in for Mindscape.Raygun4Net (see RaygunClient.cs): the user a report is about.
namespace Mindscape.Raygun4Net.Messages
{
    public class RaygunIdentifierMessage
    {
        public RaygunIdentifierMessage(string user)
        {
            Identifier = user;
        }

        public string Identifier { get; set; }
        public bool IsAnonymous { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
    }
}

/*
 * Holds a user's id and role for making an access token.
 */
namespace Pilot.Shared.Models
{
    public class User
    {
        public string Id { get; set; }

        public string Role { get; set; }
    }
}

/*
 * Holds a username and password, both required at object initialization.
 */
namespace Shared.Auth;

public class LoginModel
{
    public required string Username { get; set; }
    public required string Password { get; set; }
}

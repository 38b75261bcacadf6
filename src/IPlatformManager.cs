/*
 * Defines a sign-in contract whose login outcome arrives later through a callback.
 */
using System;

public interface IPlatformManager
{
	void Login(Action<bool, string> callback);

	bool IsLoggedIn();

	string PlayerID { get; }
}

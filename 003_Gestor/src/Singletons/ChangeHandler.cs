/*
 * Declares a delegate type for handlers of request-failure notifications.
 */
namespace Singletons {
	
	/// <summary>
	/// Matching methods take the sender and a RequestFailedEventArgs, returning nothing.
	/// </summary>
	delegate void ChangeHandler(object sender, RequestFailedEventArgs e);
	
}

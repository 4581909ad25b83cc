/*
 * Defines a void callback signature taking a sender and ResultEventArgs payload.
 */
namespace Singletons {
    internal delegate void ValueChangedHandler(object sender, ResultEventArgs e);
}

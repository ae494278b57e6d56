// The player's model (QuaroRo) uses the UI's types (IronEvent, UIData, ...) without importing
// their namespace.
global using IronInterface;

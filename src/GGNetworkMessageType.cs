/// <summary>
/// Names the kinds of network message in a match; members take the values 0 to 16 in declaration
/// order, so reordering shifts them.
/// </summary>
public enum GGNetworkMessageType
{
	HandShakeMessage,
	Intro,
	AcceptRematch,
	DeclineRematch,
	HideIntro,
	MarkerUpdate,
	MultiplayerMessage,
	HitBallMessage,
	MRacketPos,
	GameScoreSync,
	StartServe,
	StartServeRecived,
	InitGameSync,
	HitBallPhysicsMessage,
	StartSwipe,
	StartServeToss,
	ReconnectSync
}

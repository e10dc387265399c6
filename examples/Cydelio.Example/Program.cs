// A client program's use of the Cydelio types; the map server itself is handed to real programs and is not needed here.
using System;
using Cydelio;

// Latitude -33.85 lies north of -33.88 and longitude 151.19 lies west of 151.22, so the corners
// come in the top-left, bottom-right order that the rectangle's validity check expects.
mvLatLongPos oTopLeft = new mvLatLongPos { nLat = -33.85, nLong = 151.19 };
mvLatLongPos oBottomRight = new mvLatLongPos { nLat = -33.88, nLong = 151.22 };
mvLatLongRect oRect = new mvLatLongRect { oTopLeft = oTopLeft, oBottomRight = oBottomRight };
Console.WriteLine( "Map rectangle: {0}", oRect );
Console.WriteLine( "Valid: {0}", oRect.IsValid() );

// nNextTurnIndex 0 refers to the George St entry, the first element of oNextTurns.
mvRouteProgress oProgress = new mvRouteProgress {
	nMetresToDest = 1800,
	nMinsToDest = 4.5,
	bIsNewNextTurn = true,
	nNextTurnIndex = 0,
	oNextTurns = new mvTurn[] {
		new mvTurn { oPt = new mvLatLongPos { nLat = -33.86, nLong = 151.2 }, eTurnType = mvNavigateTurnType.mvNAVTURN_LEFT, sStreetName = "George St", nMetresFromLastTurn = 400, nMinsFromLastTurn = 1, bAtTrafficLights = true },
		new mvTurn { oPt = new mvLatLongPos { nLat = -33.87, nLong = 151.21 }, eTurnType = mvNavigateTurnType.mvNAVTURN_DESTINATION_RIGHT, sStreetName = "King St", nMetresFromLastTurn = 1400, nMinsFromLastTurn = 3.5 }
	}
};
// The progress prints as a header with the distance and time, followed by each turn in angle
// brackets.
Console.WriteLine( "Route progress: {0}", oProgress );

mvInstalledVoice oVoice = new mvInstalledVoice { sLanguage = "en", sVoice = "Karen" };
// DisplayText puts the voice before the language, giving "Karen, en".
Console.WriteLine( "Voice: {0}", oVoice.DisplayText() );

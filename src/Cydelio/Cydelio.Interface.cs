/*
 * Declares the value types, enums and interfaces through which callers work with a mapping,
 * address and POI lookup, routing, spatial hit-test, speed-zone and tracking engine. ImvServer
 * creates an ImvMapApp, whose Allocate methods return the other engine interfaces. Each engine
 * extends ImvBase, so all of them share an ID, a remote preference and readiness reporting. Many
 * request methods return void and have a matching Get...Result method that returns an array. The
 * structs hold positions, rectangles, matches, turns and hits as public fields, and several
 * override ToString to give a readable dump.
 */
using System;
using System.Text;
using System.Drawing;
using System.Net;

namespace Cydelio
{
	/// <summary>
	/// A latitude/longitude pair in degrees, as the range checks in mvLatLongRect.IsValid show.
	/// Equals compares both doubles exactly with ==, so positions that differ only by
	/// floating-point rounding are not equal.
	/// </summary>
	public struct mvLatLongPos {
		public double nLat;
		public double nLong;

		public override bool Equals(object obj) {
			if ( ! ( obj is mvLatLongPos ) ) return false;
			mvLatLongPos oPt = (mvLatLongPos)obj;
			return ( ( oPt.nLat == nLat ) && ( oPt.nLong == nLong ) );
		}

		public override int GetHashCode() {
			// Adding the two hashes keeps equal positions hashing alike. Because addition is
			// commutative, a position and its swapped twin, such as (1,2) and (2,1), always
			// collide.
			return nLat.GetHashCode() + nLong.GetHashCode();
		}

		public override string ToString() {
			// Numbers are formatted with the current culture. Latitude -33.5 and longitude 151.2
			// give "(-33.5,151.2)", but a culture that uses a comma as its decimal separator gives
			// "(-33,5,151,2)".
			return string.Format( "({0},{1})", nLat, nLong );
		}
	}

	/// <summary>
	/// Equality and hashing delegate to the two corner positions, so a rectangle inherits their
	/// exact comparison and their commutative hash.
	/// </summary>
	public struct mvLatLongRect {
		public mvLatLongPos oTopLeft;
		public mvLatLongPos oBottomRight;

		public override bool Equals( object obj ) {
			if ( !( obj is mvLatLongRect ) ) return false;
			mvLatLongRect oLatLongRect = (mvLatLongRect)obj;
			return ( oLatLongRect.oTopLeft.Equals( oTopLeft ) && oLatLongRect.oBottomRight.Equals( oBottomRight ) );
		}

		public override int GetHashCode() {
			return oTopLeft.GetHashCode() + oBottomRight.GetHashCode();
		}
		public override string ToString() {
			return string.Format( "TL={0} BR={1}", this.oTopLeft, this.oBottomRight );
		}

		/// <summary>
		/// Returns false if either corner lies outside latitude -90..90 or longitude -180..180,
		/// with the limits themselves allowed. The corners must also be ordered. For example,
		/// TL(-33,150) with BR(-34,151) is valid, and a rectangle whose corners are equal also
		/// passes.
		/// </summary>
		public bool IsValid() {
			if ( this.oTopLeft.nLat > 90 ) return false;
			if ( this.oTopLeft.nLat < -90 ) return false;
			if ( this.oTopLeft.nLong > 180 ) return false;
			if ( this.oTopLeft.nLong < -180 ) return false;

			if ( this.oBottomRight.nLat > 90 ) return false;
			if ( this.oBottomRight.nLat < -90 ) return false;
			if ( this.oBottomRight.nLong > 180 ) return false;
			if ( this.oBottomRight.nLong < -180 ) return false;

			// Top-left must not be south of bottom-right. TL lat -34 with BR lat -33 fails here
			// because -34 < -33.
			if ( this.oTopLeft.nLat < this.oBottomRight.nLat ) return false;
			// Top-left must not be east of bottom-right. This rejects a box that crosses the 180°
			// meridian, such as TL long 179 with BR long -179.
			if ( this.oTopLeft.nLong > this.oBottomRight.nLong ) return false;
			return true;
		}
	}

	/// <summary>
	/// A GPS fix: a position plus whole-number speed in km/h, heading and altitude in metres.
	/// GetGPSPos returns it and SetGPSPos accepts it.
	/// </summary>
	public struct mvGPSPos {
		public mvLatLongPos oPt;
		public int nSpeedKMh;
		public int nHeading;
		public int nAltitudeMetres;
		public override string ToString() {
			return string.Format( "Pos={0} Speed={1} Head={2} Alt={3}", oPt, nSpeedKMh, nHeading, nAltitudeMetres );
		}
	}

	/// <summary>
	/// One address candidate of the kind returned by ParseAddress and GetResult. nRank orders the
	/// candidates, and GetMatches takes an nMinRank threshold.
	/// </summary>
	public struct mvAddressMatch {
		public string sPrefix; // unit / shop / floor / etc (GNAF only)
		public string sNumber;
		public string sStreetName;
		public string sStreetType;
		public string sLocality;
		public string sState;
		public string sPostcode;
		public string sCountry;
		public int nRank;
		public bool bCadastralUsed;
		public bool bIsCustom;
		public mvLatLongPos oPt;

		public override string ToString() {
			// Leaves out sPostcode, sCountry, bCadastralUsed and bIsCustom. Null strings format as
			// empty text, so a match with no prefix starts with a space.
			return string.Format( "{0} {1} {2} {3}, {4}.{5} Rank={6} ({7})",
							this.sPrefix, this.sNumber, this.sStreetName,
							this.sStreetType, this.sLocality, this.sState, this.nRank, this.oPt );
		}
	}

	/// <summary>
	/// One point-of-interest candidate from GetPOIResult. GetPOIMatches filters these results by
	/// its include and exclude type arrays.
	/// </summary>
	public struct mvPOIMatch {
		public int nType;
		public string sName;
		public string sLocality;
		public string sState;
		public string sCountry;
		public int nRank;
		public mvLatLongPos oPt;

		public override string ToString() {
			return string.Format( "Type={0} {1},{2}.{3} Rank={4} ({5})", this.nType, this.sName, this.sLocality, this.sState, this.nRank, this.oPt );
		}
	}

	/// <summary>
	/// One entry of the list returned by GetPOITypeList. nNumEntries is the count reported for that
	/// type.
	/// </summary>
	public struct mvPOIType {
		public int nType;
		public string sName;
		public int nNumEntries;

		public override string ToString() {
			return string.Format( "Type={0} {1} Count={2}", this.nType, this.sName, this.nNumEntries );
		}
	}

	/// <summary>
	/// One manoeuvre of a route. Distance and time are measured from the previous turn, not from
	/// the start. ToString shows every field except bAtToll.
	/// </summary>
	public struct mvTurn {
		public mvLatLongPos oPt;
		public mvNavigateTurnType eTurnType;
		public string sStreetName;
		public int nMetresFromLastTurn;
		public double nMinsFromLastTurn;
		public int nRoundaboutExitNum;
		public int nMetresInsideTunnel;
		public bool bAtTrafficLights;
		public bool bAtRoundabout;
		public bool bAtFerry;
		public bool bAtToll;

		public override string ToString() {
			return string.Format( "{0} {1} {2}. Metres={3} Mins={4} RoundExit={5} InsideTunnel={6} AtLights={7} AtRound={8} AtFerry={9}",
				oPt, eTurnType, sStreetName, nMetresFromLastTurn, nMinsFromLastTurn, nRoundaboutExitNum, nMetresInsideTunnel,
				bAtTrafficLights, bAtRoundabout, bAtFerry );
		}
	}

	/// <summary>
	/// A snapshot returned by GetProgressData. nMetresToDest and nMinsToDest count to the
	/// destination, and nNextTurnIndex and bIsNewNextTurn describe the next turn.
	/// </summary>
	public struct mvRouteProgress {
		public int nMetresToDest;
		public double nMinsToDest;
		public bool bIsNewNextTurn;
		public int nNextTurnIndex;
		public mvTurn[] oNextTurns; // use SpeakNextTurnMsg() to speak current instruction

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat( "Metres={0} Mins={1} IsNew={2} Turn={3} ", nMetresToDest, nMinsToDest, bIsNewNextTurn, nNextTurnIndex );
			// A null turn array is skipped, so the text then holds only the header. Two turns give
			// "... Turn=3 <turn1> <turn2> ".
			if ( oNextTurns != null ) {
				foreach ( mvTurn oNext in oNextTurns ) {
					sb.Append( "<" );
					sb.Append( oNext.ToString() );
					sb.Append( "> " );
				}
			}
			return sb.ToString();
		}
	}


	public struct mvCrossStreet {
		public mvLatLongPos oCrossStreetPt;
		public override string ToString() {
			return oCrossStreetPt.ToString();
		}
	}

	/// <summary>
	/// DisplayText puts the voice first. For example, voice "V" with sLanguage "en" gives "V, en".
	/// </summary>
	public struct mvInstalledVoice {
		public string sLanguage; //eg en
		public string sVoice;

		public string DisplayText() {
			return string.Format( "{0}, {1}", sVoice, sLanguage );
		}
	}

	/// <summary>
	/// Members shared by every engine. Readiness can be polled with IsReady or GetReadyStatus,
	/// awaited with WaitForReady (timeout in milliseconds, returning bool), or observed through the
	/// ReadyStatus event. Because it inherits IDisposable, each engine instance must be disposed by
	/// whoever allocated it.
	/// </summary>
	public interface ImvBase : IDisposable {
		int ID {
			get;
		}

		bool GetPreferRemote();
		void SetPreferRemote( bool bPreferRemote );

		mvEventType GetEventType();
		void RaiseEventType( mvEventType nEventType );

		event EventHandler ReadyStatus;
		int GetReadyStatus();
		bool IsReady();
		bool WaitForReady( int nTimeoutMS );
	}

	/// <summary>
	/// A caller-filled layer of shapes. Shapes are removed by the sShapeID string given in mvShape.
	/// </summary>
	public interface ImvDataSource : ImvBase, IDisposable {
		void AddShape( mvShape oShape );
		void DeleteShape( string sShapeID );
		void DeleteAllShapes();
	}

	/// <summary>
	/// Address and POI lookup. The matching calls return void and take a reference position oPt.
	/// Their results are read afterwards with GetResult or GetPOIResult, and ParseAddress returns
	/// its mvAddressMatch directly.
	/// </summary>
	public interface ImvGNAF : ImvBase, IDisposable {
		mvAddressMatch ParseAddress( string sAddress );
		bool IsStreetType( string sStreetType );
		void GetMatches( string sNumber, string sStreetName, string sStreetType, string sLocality, string sState, int nMinRank, bool bFullLengthCompare, mvLatLongPos oPt );
		void GetMatchesEx( string sNumber, string sStreetName, string sStreetType, string sLocality, string sState, string sPostcode, int nMinRank, bool bFullLengthCompare, mvLatLongPos oPt );
		void GetPOIMatches( int[] nIncludeTypes, int[] nExcludeTypes, string sName, string sLocality, string sState, int nMinRank, mvLatLongPos oPt );
		void LatLongToAddress( mvLatLongPos oPt, string sStreetName, int nMaxDistMetres );
		mvAddressMatch[] GetResult();
		mvPOIMatch[] GetPOIResult();
		mvPOIType[] GetPOITypeList();
		string GetUKPostcodeRegionName( string sPostcode );
		void GetUKPostcodeMatches( string sPostcode );
	}

	/// <summary>
	/// A map view. DrawMap renders at the given pixel size, and BlitMap copies the render to a
	/// device-context handle at an offset. GetHBITMAP is paired with ReleaseHBITMAP. Skins, custom
	/// draw properties, zoom, pan, rotation and coordinate conversion adjust what is drawn.
	/// </summary>
	public interface ImvMap : ImvBase, IDisposable {
		void SetSkin( string sSkinFile, string sCustomSkinFile );
		void AddSkin( string sSkinFile );
		void DeleteSkin( string sSkinFile );
		bool HasSkin( string sSkinFile );

		void SetCustomDrawProp( int nDataSourceID, string sShapeID, string sProperty, string sValue );
		void ClearCustomDrawProp( int nDataSourceID, string sShapeID );
		bool HasCustomDrawProp( int nDataSourceID, string sShapeID );

		void SetTracking( bool bTracking );
		bool GetTracking();

		void DrawMap( int nPixelWidth, int nPixelHeight );
		void DrawMapDynamicLayers();
		void BlitMap( IntPtr hDC, int nXOffset, int nYOffset );
		void ExportMap( string sFilename, mvImageFormat oFormat );

		void SetLatLongRect( mvLatLongPos oTopLeft, mvLatLongPos oBottomRight );
		mvLatLongRect GetLatLongRect();
		void SetGDIRect( int nPixelWidth, int nPixelHeight );

		void SetZoomLevel( double nMetresPerPixel, mvLatLongPos oPt );
		double GetZoomLevel();
		void ZoomBy( double nFactor, mvLatLongPos oPt );
		void MoveCenter( mvLatLongPos oPt );
		void PanLeft( double nPercent );
		void PanRight( double nPercent );
		void PanUp( double nPercent );
		void PanDown( double nPercent );

		void SetRotation( double nAngleRad );

		void SetDPI( int nDPI );
		int GetDPI();

		void FixLatLongAspectRatio( bool bGrow );
		void SetAspectRatioMode( mvAspectRatioAdjust eAspectMode );

		void SetDoubleBuffer( bool bEnable );
		void Set3D( bool bEnable );

		mvLatLongPos GDIToLatLong( mvScreenPos oPt );
		mvScreenPos LatLongToGDI( mvLatLongPos oPt );

		IntPtr GetHBITMAP();
		void ReleaseHBITMAP();
	}

	/// <summary>
	/// The entry object. It carries the key, path and ini settings, local and remote initialisation
	/// with matching UnInit calls, connection status, speech and GPS. Its Allocate methods return
	/// the other engine interfaces, with the manual data source taking an ID and a point type.
	/// </summary>
	public interface ImvMapApp : ImvBase, IDisposable {
		// externals
		int GetVersion();
		string GetAppPath();
		void SetAppPath( string sAppPath );

		void SetKey( string sSDKKey, string sUserKey, int nChecksum );
		void SetIniValue( string sGroup, string sKey, string sValue );

		mvLatLongRect GetLicenseLatLongRect();

		// general
		void InitLocal();
		void InitRemote();

		void UnInitLocal();
		void UnInitRemote();

		void Shutdown();

		mvConnectStatus IsConnected();
		mvConnectStatus IsConnectedLocal();
		mvConnectStatus IsConnectedRemote();

		void Speak( string sText, int nTimeoutMs );
		void Speak( string sText );
		string TranslateWord( string sWord );
		bool IsSpeaking();
		void SetGPSPos( mvGPSPos oPosition );
		bool InitGPS();
		mvGPSPos GetGPSPos();
		int LoadImage( string sFilename, Color clrMask, bool bUseMaskColour );

		ImvDataSource AllocateManualDataSource( int nDataSourceID, mvPtType ePtType );
		ImvMap AllocateMap();
		ImvGNAF AllocateGNAF();
		ImvNavigate AllocateNavigate();
		ImvSpatial AllocateSpatial();
		ImvTracking AllocateTracking();
		ImvSpeedData AllocateSpeedData();

		void GetTCPStats( out int rxBytes, out int txBytes );
		void LogNoteToServer( string from, string message );

		void SpeechSetTracking( bool bTracking );
		bool SpeechGetTracking();
		void SpeechSetVoice( string sLanguage, string sVoice );
		mvInstalledVoice[] SpeechGetInstalledVoices();
	}

	/// <summary>
	/// Routing. Optimise, DistMatrix, CrossStreet and SetRoute feed the engine, and their outcomes
	/// are read through the Get...Result methods and GetProgressData. The RouteProgress event
	/// exists alongside mvEVENT_ROUTE_PROGRESS. SetParam and GetParam read and write integer values
	/// keyed by mvNavigateParamType.
	/// </summary>
	public interface ImvNavigate : ImvBase, IDisposable {
		event EventHandler RouteProgress;

		void Optimise( mvLatLongPos[] oPts );
		void DistMatrix( mvLatLongPos[] oPts );
		mvLatLongPos[] GetLatLongPts();

		void SetSkin( string sSkinFile );
		bool HasSkin( string sSkinFile );

		void CrossStreet( mvLatLongPos[] oPts, string sStreetNames );
		void SetTracking( bool bTracking );
		bool GetTracking();
		void SetDataSourceID( int nDataSourceID );

		void SetRoute( mvLatLongPos[] oPts, string sStreetNames );
		void SetRouteWithAvoid( int nDistToAvoidMetres );
		void CancelRoute();

		mvRouteProgress GetProgressData();

		mvTurn[] GetTurnsResult();
		mvOptimisePos[] GetOptimisedResult();
		mvDistMatrixCell[] GetDistMatrixResult();
		mvCrossStreet GetCrossStreetResult();
		mvLatLongRect GetLatLongRect();

		void SetParam( mvNavigateParamType eParam, int nValue );
		int GetParam( mvNavigateParamType eParam );

		void SpeakNextTurnMsg( int nTimeoutMs );
		void SpeakNextTurnMsg();

		bool LastTravelledTCP();
	}

	/// <summary>
	/// The factory for ImvMapApp instances. It is itself disposable.
	/// </summary>
	public interface ImvServer : IDisposable {
		ImvMapApp CreateMapApp();
	}

	/// <summary>
	/// HitTest searches within nMaxDistMetres of a point across the listed data sources, and
	/// GetHitTestResult returns the hits. AddHitTestToManualDS takes the ID of a manual data
	/// source.
	/// </summary>
	public interface ImvSpatial : ImvBase, IDisposable {
		void HitTest( mvLatLongPos oPt, double nMaxDistMetres, int[] nDataSourceIDs, bool bClosestOnly, bool bOverallClosestOnly, bool bGetLatLongPts );
		void AddHitTestToManualDS( int nManualDataSourceID );
		mvHitTest[] GetHitTestResult();
	}

	/// <summary>
	/// GetSpeedAlert takes a position, heading and time. The zones that apply are read back through
	/// GetSpeedAlertResult.
	/// </summary>
	public interface ImvSpeedData : ImvBase, IDisposable {
		void SetTracking( bool bTracking );
		bool GetTracking();
		void GetSpeedAlert( mvLatLongPos oPt, int nHeading, DateTime dtTime );
		mvSpeedZone[] GetSpeedAlertResult();
	}

	/// <summary>
	/// Tracked objects, mailbox messages and triggers each have a request method and a separate
	/// Result getter. SetDataSourceID maps an object type to a data source ID.
	/// </summary>
	public interface ImvTracking : ImvBase, IDisposable {
		void GetTrackedObjects();
		void GetMailbox();
		void AddMailbox( int nDeviceID, int nMsgType, string sText, int nValidUntil );
		mvTrackedObject[] GetResult();
		mvMailboxMsg[] GetMailboxResult();
		void SetDataSourceID( int nObjectType, int nDataSourceID );
		void SetTracking( bool bTracking );
		bool GetTracking();
		mvTriggerObject[] GetTriggerResult();
	}

	public interface ISpeechServer {
		/// <summary>
		/// Both values come back as out parameters. The endpoint is an IPEndPoint from System.Net.
		/// </summary>
		void GetSpeechServer( out SpeechServerType speechServerType, out IPEndPoint endpoint );
		void SetSpeechServer( SpeechServerType speechServerType, IPEndPoint endpoint );
	}

	public interface ISpeechDevice {
		void SpeakText( string text );
	}

	/// <summary>
	/// The explicit zero makes None the default for an uninitialised field. Local is 1 and Remote
	/// is 2.
	/// </summary>
	public enum SpeechServerType { None = 0, Local, Remote };

	public enum mvAspectRatioAdjust {
		mvASPECT_SHRINK,
		mvASPECT_GROW,
		mvASPECT_DONT_TOUCH
	};

	public enum mvConnectStatus {
		mvCONNECT_WAITING,
		mvCONNECT_CONNECTED,
		mvCONNECT_LOGIN_ERROR,
		mvCONNECT_SERVER_NOT_FOUND,
		mvCONNECT_INVALID_KEY
	};

	public struct mvDistMatrixCell {
		public int nDistMetres;
		public double nTimeMins;
	};

	public enum mvEventType {
		mvEVENT_NONE,               // no event
		mvEVENT_READY_STATUS,       // ready to operate
		mvEVENT_ROUTE_PROGRESS,     // event is a progress event
	};

	public struct mvHitTest {
		public int nDataSourceID;
		public string sLabel;
		public double nDistanceMetres;
		public string sShapeID;
		public mvLatLongPos oIntersectPt;
	}

	public enum mvImageFormat {
		mvIMAGE_BITMAP,
		mvIMAGE_JPEG,
		mvIMAGE_PNG
	};

	public struct mvMailboxMsg {
		public int nMsgType;
		public string sText;
		public DateTime dtDateTime;
		public int nSenderID;
	};

	public enum mvNavigateParamType {
		mvNAVPAR_NONE,
		mvNAVPAR_TOLLS,
		mvNAVPAR_TRAFFICLIGHT_PENALTY_MAJOR,
		mvNAVPAR_TRAFFICLIGHT_PENALTY_MINOR,
		mvNAVPAR_ROUNDABOUT,
		mvNAVPAR_SPEED_FREEWAY,
		mvNAVPAR_SPEED_HIGHWAY,
		mvNAVPAR_SPEED_MAIN,
		mvNAVPAR_SPEED_CONNECTOR,
		mvNAVPAR_SPEED_CONNECTOR_MINOR,
		mvNAVPAR_SPEED_MINOR,
		mvNAVPAR_SPEED_LANEWAY,
		mvNAVPAR_TURN_PENALTY_WEIGHT,
		mvNAVPAR_TOLLS_SYDNEY_HARBOUR,
		mvNAVPAR_RESTRICTED_ROADS,
		mvNAVPAR_APPROX_DEST,
		mvNAVPAR_FERRY,
		mvNAVPAR_UTURN,
		mvNAVPAR_GPSHEADING,
		mvNAVPAR_RECALC_STRAIGHT_AHEAD_SECS,
		mvNAVPAR_OFFROUTE_AVOID_DISTANCE_METRES,
		mvNAVPAR_MINOR_ROADS_ARE_RESTRICTED,
		mvNAVPAR_ALLOW_FERRY,
		mvNAVPAR_ALLOW_TUNNEL,
		mvNAVPAR_USE_AVERAGE_SPEEDS,
		mvNAVPAR_SECONDARY_SURROUND_METRES,
		mvNAVPAR_MAIN_SURROUND_METRES,
		mvNAVPAR_HIGHWAY_SURROUND_METRES,
		mvNAVPAR_HIGHWAY2_SURROUND_METRES,
		mvNAVPAR_ALLOW_TRAVERSE_PRIVATE,
		mvNAVPAR_BDOUBLE,
	};

	public enum mvNavigateTurnType {
		mvNAVTURN_NONE,
		mvNAVTURN_STRAIGHT,
		mvNAVTURN_LEFT,
		mvNAVTURN_RIGHT,
		mvNAVTURN_VEER_RIGHT,
		mvNAVTURN_VEER_LEFT,
		mvNAVTURN_UTURN,
		mvNAVTURN_UTURNPLANNED,
		mvNAVTURN_FREEWAYEXIT_LEFT,
		mvNAVTURN_FREEWAYEXIT_RIGHT,
		mvNAVTURN_DESTINATION_LEFT,
		mvNAVTURN_DESTINATION_RIGHT,
		mvNAVTURN_DESTINATION_STRAIGHT,
	};

	public struct mvOptimisePos {
		public mvLatLongPos oPt;
		public int nOptimisedPos;
	}

	public enum mvPtType {
		mvPT_POINT,
		mvPT_LINE,
		mvPT_POLYGON
	};

	/// <summary>
	/// A pixel coordinate on the drawn map. GDIToLatLong and LatLongToGDI convert between this and
	/// mvLatLongPos.
	/// </summary>
	public struct mvScreenPos {
		public int nX;
		public int nY;
	}

	/// <summary>
	/// The shape passed to ImvDataSource.AddShape. sShapeID is the key used by DeleteShape and by
	/// the map's custom draw property methods.
	/// </summary>
	public struct mvShape {
		public mvLatLongPos[] oPts;
		public string sLabel;
		public string sShapeID;
	}

	public struct mvSpeedZone {
		public int nSpeedLimitKMh;
		public mvSpeedZoneType eSpeedZoneType;
	}

	public enum mvSpeedZoneType {
		mvSPEED_ZONE_NORMAL,
		mvSPEED_ZONE_SCHOOL,
		mvSPEED_ZONE_TRUCK,
		mvSPEED_ZONE_VARIABLE,
		mvSPEED_ZONE_SHOPPING
	}

	public struct mvTrackedObject {
		public int nID;
		public string sLabel;
		public DateTime dtDateTime;
		public mvGPSPos oGPSPt;
		/// <summary>
		/// Stored as a single byte, so the status holds values 0 to 255.
		/// </summary>
		public byte nStatus;
	}

	public struct mvTriggerObject {
		public int nID;
		public mvLatLongPos oPt;
		public int nHeading;
		public mvTriggerType eType;
		public int nSubType;
		public int nDistanceMetres;
		public string sText;
	}

	public enum mvTriggerType {
		csTRIGGER_NONE,
		csTRIGGER_ROAD_FEATURE,
		csTRIGGER_FREE_DRIVING,
		csTRIGGER_TOUR,
	};

}

/*
 * Unit tests that fix the behaviour of the Cydelio value types: value equality and hashing of
 * positions and rectangles, the bounds that IsValid accepts, and the exact text that ToString and
 * DisplayText produce. The helpers Pos and Rect let each case be written as bare coordinates.
 * Tests that compare formatted numbers first set the culture to invariant, so decimals print with
 * a dot.
 */
using System.Globalization;
using Xunit;

namespace Cydelio.Tests
{
	public class mvInterfaceTests {
		static mvLatLongPos Pos( double nLat, double nLong ) {
			return new mvLatLongPos { nLat = nLat, nLong = nLong };
		}

		/// <summary>
		/// The arguments run top latitude, left longitude, bottom latitude, right longitude, so
		/// Rect( 1, 2, 0, 3 ) spans latitude 1 down to 0 and longitude 2 to 3.
		/// </summary>
		static mvLatLongRect Rect( double nTopLat, double nLeftLong, double nBottomLat, double nRightLong ) {
			return new mvLatLongRect { oTopLeft = Pos( nTopLat, nLeftLong ), oBottomRight = Pos( nBottomLat, nRightLong ) };
		}

		[Fact]
		public void PositionsCompareAndHashByValue() {
			Assert.Equal( Pos( -33.86, 151.2 ), Pos( -33.86, 151.2 ) );
			Assert.Equal( Pos( -33.86, 151.2 ).GetHashCode(), Pos( -33.86, 151.2 ).GetHashCode() );
			Assert.NotEqual( Pos( -33.86, 151.2 ), Pos( -33.86, 151.3 ) );
			Assert.NotEqual( Pos( -33.86, 151.2 ), Pos( -33.87, 151.2 ) );
			// A string that matches the printed form must still compare unequal, so equality
			// depends on the type and not on the text.
			Assert.False( Pos( 1, 2 ).Equals( "(1,2)" ) );
		}

		[Fact]
		public void RectanglesCompareAndHashByValue() {
			Assert.Equal( Rect( 1, 2, 0, 3 ), Rect( 1, 2, 0, 3 ) );
			Assert.Equal( Rect( 1, 2, 0, 3 ).GetHashCode(), Rect( 1, 2, 0, 3 ).GetHashCode() );
			Assert.NotEqual( Rect( 1, 2, 0, 3 ), Rect( 1, 2, 0, 4 ) );
			Assert.NotEqual( Rect( 1, 2, 0, 3 ), Rect( 1.5, 2, 0, 3 ) );
			Assert.False( Rect( 1, 2, 0, 3 ).Equals( Pos( 1, 2 ) ) );
		}

		/// <summary>
		/// The first row is the whole globe at its exact limits. The next four each push one edge
		/// just past ±90 latitude or ±180 longitude. The last two swap top with bottom or left with
		/// right.
		/// </summary>
		[Theory]
		[InlineData( 90, -180, -90, 180, true )]
		[InlineData( 90.1, 0, 0, 10, false )]
		[InlineData( 10, 0, -90.1, 10, false )]
		[InlineData( 10, -180.1, 0, 10, false )]
		[InlineData( 10, 0, 0, 180.1, false )]
		[InlineData( 0, 0, 10, 10, false )]
		[InlineData( 10, 10, 0, 0, false )]
		public void IsValidChecksBounds( double nTopLat, double nLeftLong, double nBottomLat, double nRightLong, bool bValid ) {
			Assert.Equal( bValid, Rect( nTopLat, nLeftLong, nBottomLat, nRightLong ).IsValid() );
		}

		[Fact]
		public void PositionsRectanglesAndAddressesPrintThemselves() {
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			Assert.Equal( "(-33.86,151.2)", Pos( -33.86, 151.2 ).ToString() );
			Assert.Equal( "TL=(1,2) BR=(0,3.5)", Rect( 1, 2, 0, 3.5 ).ToString() );
			mvAddressMatch oMatch = new mvAddressMatch {
				sPrefix = "Unit 2", sNumber = "10", sStreetName = "George", sStreetType = "St",
				sLocality = "Sydney", sState = "NSW", sPostcode = "2000", nRank = 95, oPt = Pos( -33.86, 151.2 )
			};
			// The expected text gives the prefix, number, street name and type, then a comma,
			// locality and state joined by a dot, the rank, and the position text inside an extra
			// pair of parentheses. The postcode is not printed.
			Assert.Equal( "Unit 2 10 George St, Sydney.NSW Rank=95 ((-33.86,151.2))", oMatch.ToString() );
		}

		[Fact]
		public void RouteProgressPrintsItsTurns() {
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			mvRouteProgress oProgress = new mvRouteProgress { nMetresToDest = 1200, nMinsToDest = 2.5, bIsNewNextTurn = true, nNextTurnIndex = 1 };
			// With no turns assigned, only the header prints, and it still ends in a space.
			Assert.Equal( "Metres=1200 Mins=2.5 IsNew=True Turn=1 ", oProgress.ToString() );

			oProgress.oNextTurns = new mvTurn[] {
				new mvTurn { oPt = Pos( 1, 2 ), eTurnType = mvNavigateTurnType.mvNAVTURN_LEFT, sStreetName = "George St", nMetresFromLastTurn = 300, nMinsFromLastTurn = 0.5, bAtTrafficLights = true },
				new mvTurn { oPt = Pos( 3, 4 ), eTurnType = mvNavigateTurnType.mvNAVTURN_RIGHT, sStreetName = "King St", nMetresFromLastTurn = 900, nMinsFromLastTurn = 2, nRoundaboutExitNum = 2, nMetresInsideTunnel = 50, bAtRoundabout = true, bAtFerry = true }
			};
			// Each turn follows as its own bracketed block with a trailing space. Counts and flags
			// that were never set print as 0 and False.
			Assert.Equal( "Metres=1200 Mins=2.5 IsNew=True Turn=1 "
				+ "<(1,2) mvNAVTURN_LEFT George St. Metres=300 Mins=0.5 RoundExit=0 InsideTunnel=0 AtLights=True AtRound=False AtFerry=False> "
				+ "<(3,4) mvNAVTURN_RIGHT King St. Metres=900 Mins=2 RoundExit=2 InsideTunnel=50 AtLights=False AtRound=True AtFerry=True> ",
				oProgress.ToString() );
		}

		[Fact]
		public void InstalledVoiceDisplayTextNamesVoiceThenLanguage() {
			Assert.Equal( "Karen, en", new mvInstalledVoice { sLanguage = "en", sVoice = "Karen" }.DisplayText() );
		}
	}
}

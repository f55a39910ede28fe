/*
 * Checks that SetData keeps the given lists, that an OLX user record reads from JSON, and how
 * GetBetween extracts text between markers.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin.OlxPl;
using Xunit;

namespace Obsalin.Tests;

public class ModelTests
{
	[Fact]
	public void SetDataReplacesTheListsAndRefreshesLastUpdate()
	{
		// LastUpdate starts at the minimum value, so any refresh by SetData makes it larger.
		var session = new AppSession("OlxPl", "OLX.pl", new AppSettings()) { LastUpdate = DateTime.MinValue };
		var results = new List<Lead> { new Lead() };
		var logs = new List<Log>();
		session.SetData(results, logs);
		// Assert.Same requires the session to keep the very lists passed in.
		Assert.Same(results, session.Results);
		Assert.Same(logs, session.Logs);
		Assert.True(session.LastUpdate > DateTime.MinValue);
	}

	[Fact]
	public void OlxUserReadsFromJson()
	{
		// The snake_case JSON keys map onto members with the same names.
		var user = JsonConvert.DeserializeObject<OlxUser>(
			"{\"data\": {\"id\": 42, \"name\": \"Jan\", \"has_phone\": true, \"is_business\": true, \"images\": [{}], \"showroom_address\": {}, \"verification_status\": \"verified\"}}");
		Assert.Equal(42, user.data.id);
		Assert.Equal("Jan", user.data.name);
		Assert.True(user.data.has_phone && user.data.is_business);
		Assert.Single(user.data.images);
		Assert.NotNull(user.data.showroom_address);
		Assert.Equal("verified", user.data.verification_status);
	}

	[Fact]
	public void GetBetweenTakesTheTextBetweenMarkersOrNothing()
	{
		Assert.Equal("48", StringHelper.GetBetween("+(48) 000 (1)", "(", ")"));
		// A missing start marker, and likewise a missing end marker, each give an empty string.
		Assert.Equal("", StringHelper.GetBetween("+48) 000", "(", ")"));
		Assert.Equal("", StringHelper.GetBetween("+(48 000", "(", ")"));
	}
}

/*
 * xUnit tests that start the server application, add subscribers through a data workspace's
 * ApplicationData, save them, and read them back both by enumeration and by the Subscribers_Single
 * and Subscribers_SingleOrDefault queries. Each test that touches data first constructs a new
 * Application. That constructor makes it the current application, and each ServerApplication holds
 * its own database, so every such test starts with empty tables whose Ids count from 1. Saved()
 * looks through a fresh workspace, so it shows only what reached the table and none of the
 * entities still held by the test's own workspace.
 */
using System;
using System.Linq;
using LightSwitchApplication;
using Xunit;

// The running application is process-wide: no two tests may start one at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ApplicationTests
{
    [Fact]
    public void StartMakesTheApplicationCurrentInBothPartsWithItsDataService()
    {
        var application = new Application(null, null);
        // The Application type in the assembly that defines Subscriber is a separate type, and its
        // static Current must give the same running instance.
        var commonApplication = typeof(Subscriber).Assembly.GetType("LightSwitchApplication.Application");
        var workspace = new DataWorkspace();
        Assert.Same(application, Application.Current);
        Assert.Same(application, commonApplication.GetProperty("Current").GetValue(null));
        Assert.IsType<ApplicationDataService>(workspace.ApplicationData);
        // The property's member item keeps the data service it made, so one workspace hands out
        // one ApplicationDataService.
        Assert.Same(workspace.ApplicationData, workspace.ApplicationData);
        Assert.Same(workspace, workspace.ApplicationData.Details.DataWorkspace);
    }

    [Fact]
    public void AddedSubscribersKeepTheirOwnValues()
    {
        new Application(null, null);
        var applicationData = new DataWorkspace().ApplicationData;
        var alice = Add(applicationData, "alice", "pw1");
        var bob = Add(applicationData, "bob", "pw2");
        Assert.Equal(("alice", "pw1"), (alice.UserName, alice.Password));
        Assert.Equal(("bob", "pw2"), (bob.UserName, bob.Password));
    }

    [Fact]
    public void AllPermissionsHoldSecurityAdministration()
    {
        Assert.Contains(Permissions.SecurityAdministration, Permissions.AllPermissions);
    }

    [Fact]
    public void ANewWorkspaceSeesWhatWasSavedAndNothingElse()
    {
        new Application(null, null);
        var applicationData = new DataWorkspace().ApplicationData;
        Add(applicationData, "alice", "pw1");
        Add(applicationData, "bob", "pw2");
        // Carol is deleted while still Added, so her set drops her at once, she is never stored,
        // and she takes no Id.
        Add(applicationData, "carol", "pw3").Delete();
        applicationData.SaveChanges();
        // Alice and bob are saved in the order they were added, so the table's LastId gives them
        // Ids 1 and 2.
        Assert.Equal(new[] { "1 alice pw1", "2 bob pw2" }, Saved());

        applicationData.Subscribers_Single(1).UserName = "alicia";
        applicationData.Subscribers_Single(2).Delete();
        applicationData.SaveChanges();
        // This change is never saved, so the fresh workspace in Saved() still reads pw1 from the
        // table, and the row with Id 2 is gone after the second save.
        applicationData.Subscribers_Single(1).Password = "unsaved";
        Assert.Equal(new[] { "1 alicia pw1" }, Saved());
    }

    [Fact]
    public void QueriesAnswerFromTheSavedSubscribers()
    {
        new Application(null, null);
        var applicationData = new DataWorkspace().ApplicationData;
        var alice = Add(applicationData, "alice", "pw1");
        // Enumeration runs the _All query over the table's rows only, so a subscriber that is
        // added but not yet saved is not listed.
        Assert.Empty(applicationData.Subscribers);
        applicationData.SaveChanges();
        // After the save, the loaded row matches the held entity by Id, so the query returns that
        // same object and not a new copy.
        Assert.Same(alice, applicationData.Subscribers.Single());
        Assert.Same(alice, applicationData.Subscribers_Single(1));
        Assert.Same(alice, applicationData.Subscribers_SingleOrDefault(1));
        Assert.Null(applicationData.Subscribers_SingleOrDefault(2));
        // There is no row with Id 2, so LINQ's Single throws InvalidOperationException on the
        // empty result, while SingleOrDefault gives null.
        Assert.Throws<InvalidOperationException>(() => applicationData.Subscribers_Single(2));
    }

    static Subscriber Add(ApplicationData applicationData, string userName, string password)
    {
        var subscriber = applicationData.Subscribers.AddNew();
        subscriber.UserName = userName;
        subscriber.Password = password;
        return subscriber;
    }

    static string[] Saved()
    {
        return new DataWorkspace().ApplicationData.Subscribers.Select(subscriber => $"{subscriber.Id} {subscriber.UserName} {subscriber.Password}").ToArray();
    }
}

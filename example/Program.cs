// The host's part: starts the server application, makes one DataWorkspace and serves the requests on standard input, one a line.
using System;
using LightSwitchApplication;

new Application(null, null);
var applicationData = new DataWorkspace().ApplicationData;
string line;
while ((line = Console.ReadLine()) != null)
{
    // Empty entries are dropped, so runs of spaces are ignored; a blank line gives an empty array
    // and words[0] then throws IndexOutOfRangeException, which the catch below reports.
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words[0])
        {
            case "add":
                // The user name and password are the second and third words; if either is missing,
                // indexing throws inside the try.
                var added = applicationData.Subscribers.AddNew();
                added.UserName = words[1];
                added.Password = words[2];
                break;
            case "set":
                // int.Parse throws FormatException for a non-numeric id, as in "set x a b", and
                // that is caught below.
                var changed = applicationData.Subscribers_Single(int.Parse(words[1]));
                changed.UserName = words[2];
                changed.Password = words[3];
                break;
            case "delete":
                applicationData.Subscribers_Single(int.Parse(words[1])).Delete();
                break;
            case "save":
                applicationData.SaveChanges();
                break;
            case "all":
                foreach (var subscriber in applicationData.Subscribers) Print(subscriber);
                break;
            case "single":
                Print(applicationData.Subscribers_Single(int.Parse(words[1])));
                break;
            case "find":
                var found = applicationData.Subscribers_SingleOrDefault(int.Parse(words[1]));
                // Unlike "single", a null result prints "none".
                if (found == null) Console.WriteLine("none");
                else Print(found);
                break;
            case "permissions":
                foreach (var permission in Permissions.AllPermissions) Console.WriteLine(permission);
                break;
            default:
                // Unknown verbs go through the same error output as failed requests.
                throw new ArgumentException("unknown request: " + words[0]);
        }
    }
    catch (Exception ex)
    {
        // Each failure prints its message and the loop reads the next line, so one bad request
        // does not stop the host.
        Console.WriteLine("error: " + ex.Message);
    }
}

// Writes id, user name and password separated by single spaces, for example "3 ann secret".
static void Print(Subscriber subscriber) => Console.WriteLine($"{subscriber.Id} {subscriber.UserName} {subscriber.Password}");

/*
 * Checks the validation attributes and FullName of the record classes. Each builder returns a
 * record that passes, and its change action breaks one field, so every bad case must yield exactly
 * its one expected message.
 */
namespace CertAuth.Tests;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using CertAuth.Domain;
using Xunit;

/// <summary>
/// Jobs 1 and 2: the form rules of the record classes, and FullName.
/// </summary>
public class DomainTests
{
    static List<string> Validate(object record)
    {
        var results = new List<ValidationResult>();
        // Passing true checks all attributes, not only Required.
        Validator.TryValidateObject(record, new ValidationContext(record), results, true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    static Collectors Collector(Action<Collectors> change = null)
    {
        var record = new Collectors { CollectorFirstName = "Ann", CollectorLastName = "Lee", Status = "A" };
        change?.Invoke(record);
        return record;
    }

    static CollectorsLst CollectorListed(Action<CollectorsLst> change = null)
    {
        // "555 987 65" is ten characters with its spaces, right at the phone cap, and is still
        // accepted as a phone number.
        var record = new CollectorsLst
        {
            CollectorFirstName = "Ann", CollectorLastName = "Lee", Status = "A",
            CollectorPhone = "5551234567", CollectorCellPhone = "555 987 65"
        };
        change?.Invoke(record);
        return record;
    }

    static User AUser(Action<User> change = null)
    {
        var record = new User
        {
            UserID = "alee", LastName = "Lee", FirstName = "Ann", UserType = "EMP",
            EmployeeSecurity = "1", Status = "A"
        };
        change?.Invoke(record);
        return record;
    }

    [Fact]
    public void GoodRecordsPass()
    {
        Assert.All(new object[] { Collector(), CollectorListed(), AUser() }, r => Assert.Empty(Validate(r)));
    }

    /// <summary>
    /// Each case fails one rule: 51 characters against 50, "Z" under two, "abc" under four, and
    /// "555-123-4567" a valid phone but twelve characters against ten; an empty last name counts as
    /// missing.
    /// </summary>
    public static TheoryData<string, object, string> BadValues => new()
    {
        { "required left empty", Collector(c => c.CollectorLastName = ""), "The Last Name field is required." },
        { "required, own message", AUser(u => u.UserID = null), "The User Id is Required" },
        { "maximum length", Collector(c => c.CollectorCity = new string('x', 51)), "Field Length: Maximum 50" },
        { "one-letter first name", Collector(c => c.CollectorFirstName = "Z"), "Field Length: Minimum: 2; Maximum 50" },
        { "three-character user id", AUser(u => u.UserID = "abc"), "Field Length: Minimum: 4; Maximum 250" },
        { "phone pattern", CollectorListed(c => c.CollectorCellPhone = "555 CALL"), "The PhoneNumber field is not a valid phone number" },
        { "phone 10-character cap", CollectorListed(c => c.CollectorPhone = "555-123-4567"), "Field Length: Maximum 10" },
    };

    [Theory]
    [MemberData(nameof(BadValues))]
    public void BadValueIsRejectedWithItsMessage(string rule, object record, string message)
    {
        var messages = Validate(record);
        // SequenceEqual requires exactly this one message, and on failure the rule name and every
        // message found are shown.
        Assert.True(messages.SequenceEqual(new[] { message }), rule + ": " + string.Join(" | ", messages));
    }

    [Fact]
    public void FullNameTrimsEachNameAndJoinsThemWithOneSpace()
    {
        // Each name is trimmed before joining, so " Ann " and "Lee " give one inner space and none
        // at the ends.
        Assert.Equal("Ann Lee", new CollectorsLst { CollectorFirstName = " Ann ", CollectorLastName = "Lee " }.FullName);
        Assert.Equal("Ann Lee", new CollectorItemsList { CollectorFirstName = " Ann ", CollectorLastName = "Lee " }.FullName);
        Assert.Equal("Ann Lee", new User_WD { FirstName = " Ann ", LastName = "Lee " }.FullName);
        Assert.Equal("Ann Lee", new User_VendrKey { FirstName = " Ann ", LastName = "Lee " }.FullName);
    }
}

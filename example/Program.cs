// A caller's part: build CertAuthContext on an in-memory SQLite database made from CertAuth.sql,
// keep a few records, check one against its form rules, and print the two lists and a tag.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using CertAuth.Data;
using CertAuth.Domain;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

// Builds an in-memory SQLite database from CertAuth.sql, seeds code descriptions and linked
// records through one context, and reads the joined listings back through a second. Both contexts
// share one open connection, which keeps the data alive between them. A collector is checked
// against its validation attributes before it is added, and one that fails is only reported.
using var connection = new SqliteConnection("Data Source=:memory:");
// SQLite drops an in-memory database when its last connection closes, so the connection is opened
// here and held open; left closed, EF would open and close it per operation.
connection.Open();
var options = new DbContextOptionsBuilder<CertAuthContext>().UseSqlite(connection).Options;

using (var db = new CertAuthContext(options))
{
    // The script must run before any record is added, since it creates the tables and views.
    db.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "CertAuth.sql")));

    // These code rows supply the descriptions printed beside the codes later, e.g. ItemType CARD
    // shows as Trading card.
    db.TableDtl.AddRange(
        Code("ItemType", "CARD", "Trading card"), Code("ItemType", "BALL", "Game ball"),
        Code("Category", "BB", "Baseball"), Code("UserType", "VND", "Vendor user"),
        Code("EmployeeSecurity", "2", "Editor"), Code("Status", "A", "Active"));
    db.VendorMstr.Add(new VendorMstr { Id = 7, VendorName = "Acme Authentication", VendorAddress1 = "1 Main St", CreditLimit = 2500.50m });
    db.Users.Add(new User { UserID = "alee", FirstName = "Ann", LastName = "Lee", VendorKey = 7, UserType = "VND", EmployeeSecurity = "2", Status = "A" });
    db.Collectors.Add(new Collectors { Id = 1, CollectorFirstName = "Bo", CollectorLastName = "Ray", Status = "A", collectorDisplayName = "BoR" });
    db.Items.AddRange(
        new Items { Id = 10, ItemType = "CARD", Category = "BB", ItemName = "1952 rookie card", Description = "Near mint" },
        new Items { Id = 11, ItemType = "BALL", Category = "BB", ItemName = "Signed ball", Description = "Game used", RFIDKey = 3 });
    db.Collector_ItemAssoc.AddRange(new CollectorItemAssoc { CollectorID = 1, ItemID = 10, Status = "A" }, new CollectorItemAssoc { CollectorID = 1, ItemID = 11, Status = "A" });
    db.RFIDTagMstr.Add(new RFIDTagMstr { Id = 3, TagUID = "04A1B2C3", TagSignature = "sig-3", SoldToVendorKey = 7, Status = "A" });
    db.Item_TagAssoc.Add(new ItemTagAssoc { ItemId = 11, TagId = 3, Status = "A" });

    // First name "Z" is under the two-character minimum, so validation fails and this record is
    // printed as not saved.
    var bad = new Collectors { CollectorFirstName = "Z", CollectorLastName = "Young", Status = "A" };
    var results = new List<ValidationResult>();
    // Passing true checks every validation attribute, not only Required.
    if (Validator.TryValidateObject(bad, new ValidationContext(bad), results, true))
        db.Collectors.Add(bad);
    else
        Console.WriteLine($"Not saved: {string.Join("; ", results.Select(r => r.ErrorMessage))}");

    db.SaveChanges();
}

// A fresh context reads from the database rather than from the entities the first one tracked.
using (var db = new CertAuthContext(options))
{
    Console.WriteLine("Collector items:");
    foreach (var row in db.CollectorItemsList.OrderBy(r => r.ItemID))
        Console.WriteLine($"  {row.CollectorID} {row.FullName}: {row.ItemName} ({row.ItemType} {row.ItemTypeDesc}, {row.Category} {row.CategoryDesc})");

    Console.WriteLine("Users:");
    foreach (var row in db.UserVendrKey)
        Console.WriteLine($"  {row.UserID} {row.FullName}, vendor key {row.VendorKey}, {row.UsrTypeDesc}, {row.SecurityDesc}, {row.StatusDesc}");

    // Find takes the key values in order, Id then TagUID, and would return null had no such tag
    // been saved.
    var tag = db.RFIDTagMstr.Find(3, "04A1B2C3");
    Console.WriteLine($"Tag {tag.Id}/{tag.TagUID}: signature {tag.TagSignature}, sold to vendor {tag.SoldToVendorKey}");
}

static TableDtl Code(string table, string code, string description) =>
    new() { TableCode = table, DetailCode = code, CodeDescShort = description, Status = "A" };

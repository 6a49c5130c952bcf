/*
 * Gives each test its own empty database: xUnit builds a new class instance per test, whose
 * constructor opens an in-memory SQLite connection and runs CertAuth.sql, and Dispose closes it.
 * Records go in through Save on a short-lived context and are read back through a new one, so
 * assertions see stored rows, not tracked objects. Filled produces a record with every writable
 * column set, which the round-trip test compares field by field.
 */
namespace CertAuth.Tests;

using System;
using System.IO;
using System.Linq;
using CertAuth.Data;
using CertAuth.Domain;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

/// <summary>
/// Jobs 3 to 7: CertAuthContext on an in-memory SQLite database made from CertAuth.sql.
/// </summary>
public class DataTests : IDisposable
{
    /// <summary>
    /// The database exists only while this connection stays open.
    /// </summary>
    readonly SqliteConnection connection = new("Data Source=:memory:");

    public DataTests()
    {
        connection.Open();
        // The context is disposed at the end of the constructor; the connection, and the schema
        // the script created, stay.
        using var db = NewContext();
        db.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "CertAuth.sql")));
    }

    public void Dispose() => connection.Dispose();

    CertAuthContext NewContext() =>
        new(new DbContextOptionsBuilder<CertAuthContext>().UseSqlite(connection).Options);

    /// <summary>
    /// A record with every writable property set to a value of its own.
    /// </summary>
    static T Filled<T>() where T : new()
    {
        var record = new T();
        // i is the property's position, so a string property named Status in third place gets
        // "Status3", an int in fifth place gets 5, and each timestamp is shifted by i minutes.
        var i = 1;
        foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite))
        {
            // Unwrapping Nullable lets an int? property get an int like a plain int property.
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            // Any type code not listed gets a fixed timestamp with milliseconds, so the strict
            // round trip also checks that the sub-second part survives storage.
            p.SetValue(record, Type.GetTypeCode(type) switch
            {
                TypeCode.String => p.Name + i,
                TypeCode.Int32 => i,
                TypeCode.Boolean => true,
                TypeCode.Decimal => 123456.78m,
                _ => new DateTime(2026, 12, 1, 10, 30, 15, 123).AddMinutes(i),
            });
            i++;
        }
        return record;
    }

    /// <summary>
    /// Each call saves through its own context and disposes it, so later reads cannot reuse its
    /// tracked objects.
    /// </summary>
    void Save(params object[] records)
    {
        using var db = NewContext();
        db.AddRange(records);
        db.SaveChanges();
    }

    [Fact]
    public void EachSetKeepsEveryColumnAsWritten()
    {
        // One record of each type, so Single confirms each table holds exactly that row; strict
        // Equivalent then requires every public property to match both ways.
        var records = new object[]
        {
            Filled<Collectors>(), Filled<Items>(), Filled<VendorMstr>(), Filled<User>(),
            Filled<TableMstr>(), Filled<TableDtl>(), Filled<CollectorItemAssoc>(), Filled<ItemTagAssoc>()
        };
        Save(records);

        using var db = NewContext();
        Assert.Equivalent(records[0], db.Collectors.Single(), strict: true);
        Assert.Equivalent(records[1], db.Items.Single(), strict: true);
        Assert.Equivalent(records[2], db.VendorMstr.Single(), strict: true);
        Assert.Equivalent(records[3], db.Users.Single(), strict: true);
        Assert.Equivalent(records[4], db.TableMstr.Single(), strict: true);
        Assert.Equivalent(records[5], db.TableDtl.Single(), strict: true);
        Assert.Equivalent(records[6], db.Collector_ItemAssoc.Single(), strict: true);
        Assert.Equivalent(records[7], db.Item_TagAssoc.Single(), strict: true);
    }

    [Fact]
    public void TagIsFoundByIdAndTagUid()
    {
        // Both tags share Id 1 yet save and are found apart, so TagUID is part of the key; an
        // unknown TagUID gives null.
        Save(new RFIDTagMstr { Id = 1, TagUID = "04A1", TagSignature = "first", Status = "A" },
             new RFIDTagMstr { Id = 1, TagUID = "04B2", TagSignature = "second", Status = "A" });

        using var db = NewContext();
        Assert.Equal("second", db.RFIDTagMstr.Find(1, "04B2").TagSignature);
        Assert.Null(db.RFIDTagMstr.Find(1, "04C3"));
    }

    [Fact]
    public void LoadedRecordIsSavedOnlyAfterUpdate()
    {
        Save(new TableMstr { TableCode = "ItemType", TableDescShort = "Item types", Status = "A" });

        using (var db = NewContext())
        {
            var table = db.TableMstr.Single();
            table.TableDescShort = "Changed";
            // Changing a loaded record is not picked up: SaveChanges writes nothing and a fresh
            // query still returns the stored text, until Update marks the record modified.
            Assert.Equal(0, db.SaveChanges());
            Assert.Equal("Item types", db.TableMstr.Single().TableDescShort);

            db.Update(table);
            db.SaveChanges();
        }
        using (var db = NewContext())
        {
            Assert.Equal("Changed", db.TableMstr.Single().TableDescShort);
        }
    }

    static TableDtl Code(string table, string code, string description) =>
        new() { TableCode = table, DetailCode = code, CodeDescShort = description, Status = "A" };

    [Fact]
    public void CollectorWithTwoItemsListsTwoRowsWithDescriptions()
    {
        // Lookups depend on both table and detail code: Category CARD reads Card category while
        // ItemType CARD reads Trading card. SubCategory NONE and item 11's missing subtype have no
        // code row, so their descriptions are null; collector 6 has no items and adds no rows.
        Save(Code("ItemType", "CARD", "Trading card"), Code("ItemType", "BALL", "Game ball"),
             Code("Category", "CARD", "Card category"), Code("ItemSubType", "RK", "Rookie"),
             new Collectors { Id = 5, CollectorFirstName = "Ann", CollectorLastName = "Lee", Status = "A", collectorDisplayName = "AnnL" },
             new Items { Id = 10, ItemType = "CARD", ItemSubType = "RK", Category = "CARD", SubCategory = "NONE", ItemName = "1952 card", Description = "d" },
             new Items { Id = 11, ItemType = "BALL", Category = "CARD", ItemName = "Signed ball", Description = "d" },
             new Collectors { Id = 6, CollectorFirstName = "Bo", CollectorLastName = "Ray", Status = "A" },
             new CollectorItemAssoc { CollectorID = 5, ItemID = 10 }, new CollectorItemAssoc { CollectorID = 5, ItemID = 11 });

        using var db = NewContext();
        var rows = db.CollectorItemsList.OrderBy(r => r.ItemID).ToList();
        Assert.Equal(2, rows.Count);
        Assert.All(rows, r => Assert.Equal((5, "Ann Lee", "AnnL"), (r.CollectorID, r.FullName, r.collectorDisplayName)));
        Assert.Equal(("1952 card", "Trading card", "Rookie", "Card category", "NONE", null),
            (rows[0].ItemName, rows[0].ItemTypeDesc, rows[0].ItemSubTypeDesc, rows[0].CategoryDesc, rows[0].SubCategory, rows[0].SubCategoryDesc));
        Assert.Equal(("Signed ball", "Game ball", null), (rows[1].ItemName, rows[1].ItemTypeDesc, rows[1].ItemSubTypeDesc));
    }

    [Fact]
    public void UserListsWithVendorKeyAndDescriptions()
    {
        Save(Code("UserType", "EMP", "Employee"), Code("OrganizationID", "HQ", "Head office"),
             Code("EmployeeSecurity", "1", "Reader"), Code("Status", "A", "Active"),
             new VendorMstr { Id = 7, VendorName = "Acme", VendorAddress1 = "1 Main St" },
             new User { UserID = "alee", FirstName = "Ann", LastName = "Lee", VendorKey = 7, UserType = "EMP",
                        OrganizationID = "HQ", EmployeeSecurity = "1", Status = "A" });

        using var db = NewContext();
        var row = db.UserVendrKey.Single();
        // Each code is paired with its own code-table description, and VendorKey passes through
        // unchanged.
        Assert.Equal(("alee", 7, "Employee", "Head office", "Reader", "Active"),
            (row.UserID, row.VendorKey, row.UsrTypeDesc, row.OrgDesc, row.SecurityDesc, row.StatusDesc));
    }
}

-- CertAuth schema for SQLite: one table per set of CertAuthContext, and the two list views
-- CollectorItemsList and UserVendrKey. A description is TableDtl.CodeDescShort of the row whose
-- TableCode is the name of the coded column and whose DetailCode is the code; a code with no such
-- row has a null description.

CREATE TABLE "Collector_ItemAssoc" (
    "Id" INTEGER NOT NULL CONSTRAINT "PK_Collector_ItemAssoc" PRIMARY KEY AUTOINCREMENT,
    "CollectorID" INTEGER NOT NULL,
    "ItemID" INTEGER NOT NULL,
    "Status" TEXT NULL,
    "TimeStamp" TEXT NOT NULL
);

CREATE TABLE "Collectors" (
    "Id" INTEGER NOT NULL CONSTRAINT "PK_Collectors" PRIMARY KEY AUTOINCREMENT,
    "UserKey" TEXT NULL,
    "CollectorFirstName" TEXT NOT NULL,
    "CollectorLastName" TEXT NOT NULL,
    "CollectorAddress1" TEXT NULL,
    "CollectorAddress2" TEXT NULL,
    "CollectorCity" TEXT NULL,
    "CollectorPostalCode" TEXT NULL,
    "CollectorProvince" TEXT NULL,
    "CollectorCountry" TEXT NULL,
    "EmailAddress" TEXT NULL,
    "CollectorPhone" TEXT NULL,
    "CollectorCellPhone" TEXT NULL,
    "DisplayName" INTEGER NOT NULL,
    "DisplayEmail" INTEGER NOT NULL,
    "Status" TEXT NOT NULL,
    "TimeStamp" TEXT NOT NULL,
    "collectorDisplayName" TEXT NULL
);

CREATE TABLE "Item_TagAssoc" (
    "Id" INTEGER NOT NULL CONSTRAINT "PK_Item_TagAssoc" PRIMARY KEY AUTOINCREMENT,
    "ItemId" INTEGER NOT NULL,
    "TagId" INTEGER NOT NULL,
    "Status" TEXT NULL,
    "TimeStamp" TEXT NOT NULL
);

CREATE TABLE "Items" (
    "Id" INTEGER NOT NULL CONSTRAINT "PK_Items" PRIMARY KEY AUTOINCREMENT,
    "ItemType" TEXT NOT NULL,
    "ItemSubType" TEXT NULL,
    "SubCategory" TEXT NULL,
    "Category" TEXT NOT NULL,
    "League" TEXT NULL,
    "Team" TEXT NULL,
    "Entity" TEXT NULL,
    "ItemName" TEXT NOT NULL,
    "Description" TEXT NOT NULL,
    "InitialDate" TEXT NOT NULL,
    "InitialVendorKey" INTEGER NULL,
    "RFIDKey" INTEGER NULL,
    "Status" TEXT NULL,
    "TimeStamp" TEXT NOT NULL
);

CREATE TABLE "RFIDTagMstr" (
    "Id" INTEGER NOT NULL,
    "TagUID" TEXT NOT NULL,
    "TagSignature" TEXT NULL,
    "TagEncryption" TEXT NULL,
    "SoldToVendorKey" INTEGER NULL,
    "Status" TEXT NOT NULL,
    "TimeStamp" TEXT NOT NULL,
    CONSTRAINT "PK_RFIDTagMstr" PRIMARY KEY ("Id", "TagUID")
);

CREATE TABLE "TableDtl" (
    "Id" INTEGER NOT NULL CONSTRAINT "PK_TableDtl" PRIMARY KEY AUTOINCREMENT,
    "TableCode" TEXT NOT NULL,
    "DetailCode" TEXT NOT NULL,
    "CodeDescShort" TEXT NOT NULL,
    "CodeDescLong" TEXT NULL,
    "Status" TEXT NOT NULL,
    "TimeStamp" TEXT NOT NULL
);

CREATE TABLE "TableMstr" (
    "Id" INTEGER NOT NULL CONSTRAINT "PK_TableMstr" PRIMARY KEY AUTOINCREMENT,
    "TableCode" TEXT NOT NULL,
    "TableDescShort" TEXT NOT NULL,
    "TableDescLong" TEXT NULL,
    "Status" TEXT NOT NULL,
    "TimeStamp" TEXT NOT NULL
);

CREATE TABLE "Users" (
    "UserID" TEXT NOT NULL CONSTRAINT "PK_Users" PRIMARY KEY,
    "OID" TEXT NULL,
    "VendorKey" INTEGER NOT NULL,
    "LastName" TEXT NOT NULL,
    "FirstName" TEXT NOT NULL,
    "UserType" TEXT NOT NULL,
    "OrganizationID" TEXT NULL,
    "TagID" TEXT NULL,
    "PhotoBLOB" TEXT NULL,
    "EmployeeSecurity" TEXT NOT NULL,
    "Passphrase" TEXT NULL,
    "Status" TEXT NOT NULL,
    "TimeStamp" TEXT NOT NULL
);

CREATE TABLE "VendorMstr" (
    "Id" INTEGER NOT NULL CONSTRAINT "PK_VendorMstr" PRIMARY KEY AUTOINCREMENT,
    "VendorId" TEXT NULL,
    "VendorNbr" TEXT NULL,
    "VendorName" TEXT NOT NULL,
    "VendorAddress1" TEXT NOT NULL,
    "VendorAddress2" TEXT NULL,
    "VendorCity" TEXT NULL,
    "VendorState_Province" TEXT NULL,
    "VendorCountry" TEXT NULL,
    "VendorPostalCode" TEXT NULL,
    "VendorPhone1" TEXT NULL,
    "VendorPhone2" TEXT NULL,
    "VendorPhoneType1" TEXT NULL,
    "VendorPhoneType2" TEXT NULL,
    "VendorFax" TEXT NULL,
    "VendorContact" TEXT NULL,
    "CreditLimit" decimal(8,2) NOT NULL,
    "CreditRating" TEXT NULL,
    "Status" TEXT NULL,
    "Comments" TEXT NULL,
    "TimeStamp" TEXT NOT NULL,
    "vendorImage" TEXT NULL,
    "vendorWebsite" TEXT NULL
);

CREATE VIEW "CollectorItemsList" AS
SELECT c."Id" AS "CollectorID", i."Id" AS "ItemID",
       c."CollectorFirstName", c."CollectorLastName", c."collectorDisplayName", i."ItemName",
       i."ItemType", t."CodeDescShort" AS "ItemTypeDesc",
       i."ItemSubType", st."CodeDescShort" AS "ItemSubTypeDesc",
       i."Category", ca."CodeDescShort" AS "CategoryDesc",
       i."SubCategory", sc."CodeDescShort" AS "SubCategoryDesc"
FROM "Collector_ItemAssoc" AS a
JOIN "Collectors" AS c ON c."Id" = a."CollectorID"
JOIN "Items" AS i ON i."Id" = a."ItemID"
LEFT JOIN "TableDtl" AS t ON t."TableCode" = 'ItemType' AND t."DetailCode" = i."ItemType"
LEFT JOIN "TableDtl" AS st ON st."TableCode" = 'ItemSubType' AND st."DetailCode" = i."ItemSubType"
LEFT JOIN "TableDtl" AS ca ON ca."TableCode" = 'Category' AND ca."DetailCode" = i."Category"
LEFT JOIN "TableDtl" AS sc ON sc."TableCode" = 'SubCategory' AND sc."DetailCode" = i."SubCategory";

CREATE VIEW "UserVendrKey" AS
SELECT u."UserID", u."OID", u."VendorKey", u."LastName", u."FirstName",
       u."UserType", ut."CodeDescShort" AS "UsrTypeDesc",
       u."OrganizationID", o."CodeDescShort" AS "OrgDesc",
       u."TagID", u."PhotoBLOB",
       u."EmployeeSecurity", es."CodeDescShort" AS "SecurityDesc",
       u."Passphrase",
       u."Status", s."CodeDescShort" AS "StatusDesc",
       u."TimeStamp"
FROM "Users" AS u
LEFT JOIN "TableDtl" AS ut ON ut."TableCode" = 'UserType' AND ut."DetailCode" = u."UserType"
LEFT JOIN "TableDtl" AS o ON o."TableCode" = 'OrganizationID' AND o."DetailCode" = u."OrganizationID"
LEFT JOIN "TableDtl" AS es ON es."TableCode" = 'EmployeeSecurity' AND es."DetailCode" = u."EmployeeSecurity"
LEFT JOIN "TableDtl" AS s ON s."TableCode" = 'Status' AND s."DetailCode" = u."Status";

-- Schema of the database that both sites share (Common.DataModel), with the rows a new install starts with.
-- Lookup ids of a customer may be 0 for "none": they carry no foreign keys.

CREATE TABLE "OperatorRole" ("OperatorRoleId" integer PRIMARY KEY, "RoleName" text);
CREATE TABLE "OperatorLogins" (
    "OperatorLoginId" serial PRIMARY KEY,
    "Username" text NOT NULL UNIQUE,
    "Password" text,
    "OperatorRoleId" integer NOT NULL REFERENCES "OperatorRole");

CREATE TABLE "CustomerRegions" ("CustomerRegionId" serial PRIMARY KEY, "Name" text);
CREATE TABLE "IssueFrequencies" ("IssueFrequencyId" serial PRIMARY KEY, "Name" text);
CREATE TABLE "Pricings" ("PricingId" serial PRIMARY KEY, "Name" text);
CREATE TABLE "Organisations" ("OrganisationId" serial PRIMARY KEY, "Name" text);
CREATE TABLE "BillingProfiles" ("BillingProfileId" serial PRIMARY KEY, "ProfileName" text);

CREATE TABLE "Customers" (
    "CustomerId" serial PRIMARY KEY,
    "Name" text,
    "AddressLine1" text,
    "AddressLine2" text,
    "AddressCity" text,
    "AddressPostCode" text,
    "Country" text,
    "TelephoneNumber" text,
    "EmailAddress" text,
    "OrganisationReference" text,
    "CustomerReference" text,
    "ContactName" text,
    "ContactPhoneNumber" text,
    "VATNumber" text,
    "PastelCode" text,
    "CustomerRegionId" integer NOT NULL DEFAULT 0,
    "IssueFrequencyId" integer NOT NULL DEFAULT 0,
    "PricingId" integer NOT NULL DEFAULT 0,
    "OrganisationId" integer NOT NULL DEFAULT 0,
    "BillingProfileId" integer NOT NULL DEFAULT 0,
    "OperatorLoginId" integer NOT NULL DEFAULT 0);

CREATE TABLE "CustomerLogin" (
    "CustomerLoginId" serial PRIMARY KEY,
    "CustomerId" integer NOT NULL REFERENCES "Customers",
    "EmailAddress" text);

CREATE TABLE "Settings" ("Name" text PRIMARY KEY, "Value" text);

CREATE TABLE "InventoryItemTypeCategories" ("InventoryItemTypeCategoryId" serial PRIMARY KEY, "Category" text, "OrderPriority" integer NOT NULL);
CREATE TABLE "InventoryItemTypeSizes" ("InventoryItemTypeSizeId" serial PRIMARY KEY, "Size" text, "OrderPriority" integer NOT NULL);
CREATE TABLE "InventoryItemTypes" (
    "InventoryItemTypeId" serial PRIMARY KEY,
    "CustomerId" integer NOT NULL REFERENCES "Customers",
    "Name" text,
    "InventoryItemTypeCategoryId" integer NOT NULL REFERENCES "InventoryItemTypeCategories",
    "InventoryItemTypeSizeId" integer NOT NULL REFERENCES "InventoryItemTypeSizes");

CREATE TABLE "Deliveries" (
    "DeliveryId" uuid PRIMARY KEY,
    "CustomerId" integer NOT NULL REFERENCES "Customers",
    "DateDelivered" timestamp NOT NULL,
    "Reference" text);
CREATE TABLE "DeliveryLines" (
    "DeliveryLineId" serial PRIMARY KEY,
    "DeliveryId" uuid NOT NULL REFERENCES "Deliveries",
    "InventoryItemTypeId" integer NOT NULL REFERENCES "InventoryItemTypes",
    "Quantity" integer NOT NULL,
    "UnitPrice" numeric(18,2) NOT NULL);

INSERT INTO "OperatorRole" VALUES (1, 'Administrator'), (2, 'Operator');
-- admin's password is admin, hashed as Common.OperatorLogin.HashPassword keeps it.
INSERT INTO "OperatorLogins" ("Username", "Password", "OperatorRoleId") VALUES ('admin', '52VWI116T/l5fYzM75chd0WX6/u7qQBPKHqCXENTFmDmjaSK/W2+lI95ZDQ1q26Z', 1);
INSERT INTO "CustomerRegions" ("Name") VALUES ('North');
INSERT INTO "IssueFrequencies" ("Name") VALUES ('Monthly');
INSERT INTO "Pricings" ("Name") VALUES ('Standard');
INSERT INTO "Organisations" ("Name") VALUES ('Head Office');
INSERT INTO "BillingProfiles" ("ProfileName") VALUES ('Standard');
INSERT INTO "InventoryItemTypeCategories" ("Category", "OrderPriority") VALUES ('General', 1);
INSERT INTO "InventoryItemTypeSizes" ("Size", "OrderPriority") VALUES ('Medium', 1);

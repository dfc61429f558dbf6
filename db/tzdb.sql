-- tzdb: the database of 投资担保, T-SQL for SQL Server (run once on a new database, batches split by GO).
-- Sections are written area by area; keep each area's objects between its own markers.

-- ==== tables and functions ====

-- ==== end tables and functions ====

-- ==== login, company, operators (J1-J3, J12-J15, J124) ====

-- ==== end login ====

-- ==== basic data (J11-J35) ====

-- ==== end basic data ====

-- ==== borrowed funds, getdk (J36-J72) ====

-- ==== end borrowed funds ====

-- ==== lent funds, setdk (J73-J86) ====

-- ==== end lent funds ====

-- ==== expenses and other income (J87-J104) ====

-- ==== end expenses ====

-- ==== cash and bank (J110-J120) ====

-- ==== end cash and bank ====

-- ==== warnings and reports (J4-J10, J105-J109) ====

-- ==== end warnings and reports ====

-- ==== new screens: basic data ====

-- ==== end new screens: basic data ====

-- ==== new screens: cash, warnings, reports ====

-- ==== end new screens: cash, warnings, reports ====

-- ==== first rows ====

-- ==== end first rows ====

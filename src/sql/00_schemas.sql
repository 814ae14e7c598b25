-- pelroVio: the schemas the program names.
-- amseed     = GetDBO("zenlebex"), the main database's own schema (almost every table)
-- obvedex    = schema written literally in WORK/MY code (dnDailyPlan, csRemoteWork, csHomeOper, csLogTreeViewVersion)
-- amcafe, amcafev2, amcafe2 (= GetDBO("amcafe3")), amlove, ammega, ammynh, amsave, amgrace (= GetDBO("bsgrace")),
-- valnomexsoft (= GetDBO("valnomex")), renlefen = the other connection ids of norteDexDB.GetDBO
-- amcosmos   = the brand database that MALL's "브랜드올리기" copies malls into (amcosmos.amcosmos.csMallMain)
create schema amseed
go
create schema obvedex
go
create schema amcafe
go
create schema amcafev2
go
create schema amcafe2
go
create schema amlove
go
create schema ammega
go
create schema ammynh
go
create schema amsave
go
create schema amgrace
go
create schema valnomexsoft
go
create schema renlefen
go
create schema amcosmos
go

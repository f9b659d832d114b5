-- renravia main database (ALLGPS_DB): the tables and columns the program reads and writes.
CREATE TABLE Login (LoginUser nvarchar(50), LoginPwd nvarchar(50), mainName nvarchar(50), systems nvarchar(50), permis_Video nvarchar(10), userName nvarchar(50));
CREATE TABLE upVersion (mainVersion nvarchar(20), remark nvarchar(50));
CREATE TABLE coord (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(50), longitude float, latitude float, remark nvarchar(200), icon nvarchar(10), meter float, login nvarchar(50), speed float);
CREATE TABLE fence (name nvarchar(50), latlng nvarchar(4000), speed float, login nvarchar(50));
CREATE TABLE area (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(50), lat float, lng float);
CREATE TABLE Car_User (LoginUser nvarchar(50), account nvarchar(50), IMEI nvarchar(50));
CREATE TABLE device (deviceIMEI nvarchar(50), deviceCarNum nvarchar(50));
CREATE TABLE ALLGPS (IMEI nvarchar(50), team nvarchar(20), dataSQL nvarchar(50), inspectionDay datetime NOT NULL, drive nvarchar(50), carType nvarchar(20));
CREATE TABLE Web_ALLGPS (LoginUser nvarchar(50), account nvarchar(50), mainAccount nvarchar(50), carGroup nvarchar(50), IMEI nvarchar(50), name nvarchar(50),
  drive nvarchar(50), driveTel nvarchar(50), chn nvarchar(10), videoStream nvarchar(10), longitude nvarchar(20), latitude nvarchar(20), ACC nvarchar(10),
  direct nvarchar(10), Time nvarchar(20), externalV nvarchar(10), ip nvarchar(50), port nvarchar(10), satellites nvarchar(10), address nvarchar(200),
  speedLimit nvarchar(10), temper nvarchar(10), temper1 nvarchar(10), temper2 nvarchar(10), temper3 nvarchar(10), temper4 nvarchar(10),
  stateTime nvarchar(20), CurrentState nvarchar(20), speed nvarchar(10));

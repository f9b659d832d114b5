-- renravia log database of team U74G: one table per month and vehicle, Log_{team}_{yyyyMM}_{imei}.
CREATE TABLE Log_U74G_202612_860000000000001 (time datetime, ACC nvarchar(10), latitude float, longitude float, speed float, externalV float, address nvarchar(200), Direct float);
CREATE TABLE Log_U74G_202612_860000000000004 (time datetime, ACC nvarchar(10), latitude float, longitude float, speed float, externalV float, address nvarchar(200), Direct float);

CREATE TABLE Descriptors (SystemId int, Mne nvarchar(50), Name nvarchar(200), CombinedName nvarchar(400));

-- The SQL text of every dbo.<Table>_<Op> command that the providers name, written for PostgreSQL 15,
-- which stands in for SQL Server here. StoredProcedureProvider reads this file (an embedded resource)
-- when useStoredProcedure is false: each command starts at a line "-- name: <command name>" and runs to
-- the next such line. The texts use exactly the parameter names the providers add (@Id, @Ten ...).
-- Rows come back with their columns in the order of the entity's column enum, which Fill reads by position.
-- Find: @SearchUsingOR picks AND or OR over the filled parameters, a null parameter is left out, and
-- text is compared without regard to case (the where-text parser lower-cases the values).
-- GetPaged: @WhereClause and @OrderBy are given SQL, applied by GetPagedRows and GetRowCount (Schema.sql);
-- PageIndexRows is the token SqlUtil.PAGE_INDEX, given a unique suffix by the provider on each call.
-- Find_Dynamic is built by StoredProcedureProvider from the column enum and the filter, and is not here.

-- name: dbo.BoSuuTap_Delete
DELETE FROM BoSuuTap
WHERE Id = @Id

-- name: dbo.BoSuuTap_Find
SELECT Id, Ten, DienGiai, NgayCapNhat, TrangThai
FROM BoSuuTap
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@Ten IS NULL OR lower(Ten) = lower(@Ten))
	AND (@DienGiai IS NULL OR lower(DienGiai) = lower(@DienGiai))
	AND (@NgayCapNhat IS NULL OR NgayCapNhat = @NgayCapNhat)
	AND (@TrangThai IS NULL OR TrangThai = @TrangThai))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR lower(Ten) = lower(@Ten)
	OR lower(DienGiai) = lower(@DienGiai)
	OR NgayCapNhat = @NgayCapNhat
	OR TrangThai = @TrangThai))
ORDER BY Id

-- name: dbo.BoSuuTap_Get_List
SELECT Id, Ten, DienGiai, NgayCapNhat, TrangThai
FROM BoSuuTap
ORDER BY Id

-- name: dbo.BoSuuTap_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS BoSuuTap), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, Ten, DienGiai, NgayCapNhat, TrangThai
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS BoSuuTap), @WhereClause)

-- name: dbo.BoSuuTap_GetById
SELECT Id, Ten, DienGiai, NgayCapNhat, TrangThai
FROM BoSuuTap
WHERE Id = @Id

-- name: dbo.BoSuuTap_Insert
INSERT INTO BoSuuTap (Ten, DienGiai, NgayCapNhat, TrangThai)
VALUES (@Ten, @DienGiai, @NgayCapNhat, @TrangThai)
RETURNING Id

-- name: dbo.BoSuuTap_Update
UPDATE BoSuuTap
SET Ten = @Ten,
	DienGiai = @DienGiai,
	NgayCapNhat = @NgayCapNhat,
	TrangThai = @TrangThai
WHERE Id = @Id

-- name: dbo.ChiTietLichTuan_Delete
DELETE FROM ChiTietLichTuan
WHERE Id = @Id

-- name: dbo.ChiTietLichTuan_Find
SELECT Id, IdLichTuan, Thu, Ngay, ThoiGian, NoiDung, ThanhPhan, DiaDiem, ChuTri, NgayCapNhat, TrangThai
FROM ChiTietLichTuan
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@IdLichTuan IS NULL OR IdLichTuan = @IdLichTuan)
	AND (@Thu IS NULL OR Thu = @Thu)
	AND (@Ngay IS NULL OR Ngay = @Ngay)
	AND (@ThoiGian IS NULL OR lower(ThoiGian) = lower(@ThoiGian))
	AND (@NoiDung IS NULL OR lower(NoiDung) = lower(@NoiDung))
	AND (@ThanhPhan IS NULL OR lower(ThanhPhan) = lower(@ThanhPhan))
	AND (@DiaDiem IS NULL OR lower(DiaDiem) = lower(@DiaDiem))
	AND (@ChuTri IS NULL OR lower(ChuTri) = lower(@ChuTri))
	AND (@NgayCapNhat IS NULL OR NgayCapNhat = @NgayCapNhat)
	AND (@TrangThai IS NULL OR TrangThai = @TrangThai))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR IdLichTuan = @IdLichTuan
	OR Thu = @Thu
	OR Ngay = @Ngay
	OR lower(ThoiGian) = lower(@ThoiGian)
	OR lower(NoiDung) = lower(@NoiDung)
	OR lower(ThanhPhan) = lower(@ThanhPhan)
	OR lower(DiaDiem) = lower(@DiaDiem)
	OR lower(ChuTri) = lower(@ChuTri)
	OR NgayCapNhat = @NgayCapNhat
	OR TrangThai = @TrangThai))
ORDER BY Id

-- name: dbo.ChiTietLichTuan_Get_List
SELECT Id, IdLichTuan, Thu, Ngay, ThoiGian, NoiDung, ThanhPhan, DiaDiem, ChuTri, NgayCapNhat, TrangThai
FROM ChiTietLichTuan
ORDER BY Id

-- name: dbo.ChiTietLichTuan_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ChiTietLichTuan), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, IdLichTuan, Thu, Ngay, ThoiGian, NoiDung, ThanhPhan, DiaDiem, ChuTri, NgayCapNhat, TrangThai
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ChiTietLichTuan), @WhereClause)

-- name: dbo.ChiTietLichTuan_GetById
SELECT Id, IdLichTuan, Thu, Ngay, ThoiGian, NoiDung, ThanhPhan, DiaDiem, ChuTri, NgayCapNhat, TrangThai
FROM ChiTietLichTuan
WHERE Id = @Id

-- name: dbo.ChiTietLichTuan_GetByIdLichTuan
SELECT Id, IdLichTuan, Thu, Ngay, ThoiGian, NoiDung, ThanhPhan, DiaDiem, ChuTri, NgayCapNhat, TrangThai
FROM ChiTietLichTuan
WHERE IdLichTuan = @IdLichTuan
ORDER BY Id

-- name: dbo.ChiTietLichTuan_Insert
INSERT INTO ChiTietLichTuan (IdLichTuan, Thu, Ngay, ThoiGian, NoiDung, ThanhPhan, DiaDiem, ChuTri, NgayCapNhat, TrangThai)
VALUES (@IdLichTuan, @Thu, @Ngay, @ThoiGian, @NoiDung, @ThanhPhan, @DiaDiem, @ChuTri, @NgayCapNhat, @TrangThai)
RETURNING Id

-- name: dbo.ChiTietLichTuan_Update
UPDATE ChiTietLichTuan
SET IdLichTuan = @IdLichTuan,
	Thu = @Thu,
	Ngay = @Ngay,
	ThoiGian = @ThoiGian,
	NoiDung = @NoiDung,
	ThanhPhan = @ThanhPhan,
	DiaDiem = @DiaDiem,
	ChuTri = @ChuTri,
	NgayCapNhat = @NgayCapNhat,
	TrangThai = @TrangThai
WHERE Id = @Id

-- name: dbo.LoaiThanhVien_Delete
DELETE FROM LoaiThanhVien
WHERE Id = @Id

-- name: dbo.LoaiThanhVien_Find
SELECT Id, TenLoaiThanhVien
FROM LoaiThanhVien
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@TenLoaiThanhVien IS NULL OR lower(TenLoaiThanhVien) = lower(@TenLoaiThanhVien)))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR lower(TenLoaiThanhVien) = lower(@TenLoaiThanhVien)))
ORDER BY Id

-- name: dbo.LoaiThanhVien_Get_List
SELECT Id, TenLoaiThanhVien
FROM LoaiThanhVien
ORDER BY Id

-- name: dbo.LoaiThanhVien_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS LoaiThanhVien), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, TenLoaiThanhVien
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS LoaiThanhVien), @WhereClause)

-- name: dbo.LoaiThanhVien_GetById
SELECT Id, TenLoaiThanhVien
FROM LoaiThanhVien
WHERE Id = @Id

-- name: dbo.LoaiThanhVien_Insert
INSERT INTO LoaiThanhVien (TenLoaiThanhVien)
VALUES (@TenLoaiThanhVien)
RETURNING Id

-- name: dbo.LoaiThanhVien_Update
UPDATE LoaiThanhVien
SET TenLoaiThanhVien = @TenLoaiThanhVien
WHERE Id = @Id

-- name: dbo.ThanhVien_Delete
DELETE FROM ThanhVien
WHERE Id = @Id

-- name: dbo.ThanhVien_Find
SELECT Id, IdLoaiThanhVien, TenThanhVien, AnhDaiDien, NgayCapNhat, TrangThai
FROM ThanhVien
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@IdLoaiThanhVien IS NULL OR IdLoaiThanhVien = @IdLoaiThanhVien)
	AND (@TenThanhVien IS NULL OR lower(TenThanhVien) = lower(@TenThanhVien))
	AND (@AnhDaiDien IS NULL OR lower(AnhDaiDien) = lower(@AnhDaiDien))
	AND (@NgayCapNhat IS NULL OR NgayCapNhat = @NgayCapNhat)
	AND (@TrangThai IS NULL OR TrangThai = @TrangThai))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR IdLoaiThanhVien = @IdLoaiThanhVien
	OR lower(TenThanhVien) = lower(@TenThanhVien)
	OR lower(AnhDaiDien) = lower(@AnhDaiDien)
	OR NgayCapNhat = @NgayCapNhat
	OR TrangThai = @TrangThai))
ORDER BY Id

-- name: dbo.ThanhVien_Get_List
SELECT Id, IdLoaiThanhVien, TenThanhVien, AnhDaiDien, NgayCapNhat, TrangThai
FROM ThanhVien
ORDER BY Id

-- name: dbo.ThanhVien_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThanhVien), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, IdLoaiThanhVien, TenThanhVien, AnhDaiDien, NgayCapNhat, TrangThai
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThanhVien), @WhereClause)

-- name: dbo.ThanhVien_GetById
SELECT Id, IdLoaiThanhVien, TenThanhVien, AnhDaiDien, NgayCapNhat, TrangThai
FROM ThanhVien
WHERE Id = @Id

-- name: dbo.ThanhVien_GetByIdLoaiThanhVien
SELECT Id, IdLoaiThanhVien, TenThanhVien, AnhDaiDien, NgayCapNhat, TrangThai
FROM ThanhVien
WHERE IdLoaiThanhVien = @IdLoaiThanhVien
ORDER BY Id

-- name: dbo.ThanhVien_Insert
INSERT INTO ThanhVien (IdLoaiThanhVien, TenThanhVien, AnhDaiDien, NgayCapNhat, TrangThai)
VALUES (@IdLoaiThanhVien, @TenThanhVien, @AnhDaiDien, @NgayCapNhat, @TrangThai)
RETURNING Id

-- name: dbo.ThanhVien_Update
UPDATE ThanhVien
SET IdLoaiThanhVien = @IdLoaiThanhVien,
	TenThanhVien = @TenThanhVien,
	AnhDaiDien = @AnhDaiDien,
	NgayCapNhat = @NgayCapNhat,
	TrangThai = @TrangThai
WHERE Id = @Id

-- name: dbo.ThuVien_CTXB_Delete
DELETE FROM ThuVien_CTXB
WHERE Id = @Id

-- name: dbo.ThuVien_CTXB_Find
SELECT Id, IdNhaXuatBan, IdTaiLieu, LanXB, NamXB, KhoGiay, SoTrang, Gia, KemCD, NgayCapNhat
FROM ThuVien_CTXB
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@IdNhaXuatBan IS NULL OR IdNhaXuatBan = @IdNhaXuatBan)
	AND (@IdTaiLieu IS NULL OR IdTaiLieu = @IdTaiLieu)
	AND (@LanXb IS NULL OR LanXB = @LanXb)
	AND (@NamXb IS NULL OR NamXB = @NamXb)
	AND (@KhoGiay IS NULL OR lower(KhoGiay) = lower(@KhoGiay))
	AND (@SoTrang IS NULL OR SoTrang = @SoTrang)
	AND (@Gia IS NULL OR Gia = @Gia)
	AND (@KemCd IS NULL OR KemCD = @KemCd)
	AND (@NgayCapNhat IS NULL OR NgayCapNhat = @NgayCapNhat))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR IdNhaXuatBan = @IdNhaXuatBan
	OR IdTaiLieu = @IdTaiLieu
	OR LanXB = @LanXb
	OR NamXB = @NamXb
	OR lower(KhoGiay) = lower(@KhoGiay)
	OR SoTrang = @SoTrang
	OR Gia = @Gia
	OR KemCD = @KemCd
	OR NgayCapNhat = @NgayCapNhat))
ORDER BY Id

-- name: dbo.ThuVien_CTXB_Get_List
SELECT Id, IdNhaXuatBan, IdTaiLieu, LanXB, NamXB, KhoGiay, SoTrang, Gia, KemCD, NgayCapNhat
FROM ThuVien_CTXB
ORDER BY Id

-- name: dbo.ThuVien_CTXB_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThuVien_CTXB), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, IdNhaXuatBan, IdTaiLieu, LanXB, NamXB, KhoGiay, SoTrang, Gia, KemCD, NgayCapNhat
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThuVien_CTXB), @WhereClause)

-- name: dbo.ThuVien_CTXB_GetById
SELECT Id, IdNhaXuatBan, IdTaiLieu, LanXB, NamXB, KhoGiay, SoTrang, Gia, KemCD, NgayCapNhat
FROM ThuVien_CTXB
WHERE Id = @Id

-- name: dbo.ThuVien_CTXB_GetByIdNhaXuatBan
SELECT Id, IdNhaXuatBan, IdTaiLieu, LanXB, NamXB, KhoGiay, SoTrang, Gia, KemCD, NgayCapNhat
FROM ThuVien_CTXB
WHERE IdNhaXuatBan = @IdNhaXuatBan
ORDER BY Id

-- name: dbo.ThuVien_CTXB_GetByIdTaiLieu
SELECT Id, IdNhaXuatBan, IdTaiLieu, LanXB, NamXB, KhoGiay, SoTrang, Gia, KemCD, NgayCapNhat
FROM ThuVien_CTXB
WHERE IdTaiLieu = @IdTaiLieu
ORDER BY Id

-- name: dbo.ThuVien_CTXB_Insert
INSERT INTO ThuVien_CTXB (IdNhaXuatBan, IdTaiLieu, LanXB, NamXB, KhoGiay, SoTrang, Gia, KemCD, NgayCapNhat)
VALUES (@IdNhaXuatBan, @IdTaiLieu, @LanXb, @NamXb, @KhoGiay, @SoTrang, @Gia, @KemCd, @NgayCapNhat)
RETURNING Id

-- name: dbo.ThuVien_CTXB_Update
UPDATE ThuVien_CTXB
SET IdNhaXuatBan = @IdNhaXuatBan,
	IdTaiLieu = @IdTaiLieu,
	LanXB = @LanXb,
	NamXB = @NamXb,
	KhoGiay = @KhoGiay,
	SoTrang = @SoTrang,
	Gia = @Gia,
	KemCD = @KemCd,
	NgayCapNhat = @NgayCapNhat
WHERE Id = @Id

-- name: dbo.ThuVien_DocGia_Delete
DELETE FROM ThuVien_DocGia
WHERE MaSinhVien = @MaSinhVien

-- name: dbo.ThuVien_DocGia_Find
SELECT MaSinhVien, NgayCap, HoTen, GioiTinh, TrangThai
FROM ThuVien_DocGia
WHERE (@SearchUsingOR = FALSE
	AND (@MaSinhVien IS NULL OR lower(MaSinhVien) = lower(@MaSinhVien))
	AND (@NgayCap IS NULL OR NgayCap = @NgayCap)
	AND (@HoTen IS NULL OR lower(HoTen) = lower(@HoTen))
	AND (@GioiTinh IS NULL OR GioiTinh = @GioiTinh)
	AND (@TrangThai IS NULL OR TrangThai = @TrangThai))
OR (@SearchUsingOR = TRUE
	AND (lower(MaSinhVien) = lower(@MaSinhVien)
	OR NgayCap = @NgayCap
	OR lower(HoTen) = lower(@HoTen)
	OR GioiTinh = @GioiTinh
	OR TrangThai = @TrangThai))
ORDER BY MaSinhVien

-- name: dbo.ThuVien_DocGia_Get_List
SELECT MaSinhVien, NgayCap, HoTen, GioiTinh, TrangThai
FROM ThuVien_DocGia
ORDER BY MaSinhVien

-- name: dbo.ThuVien_DocGia_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThuVien_DocGia), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT MaSinhVien, NgayCap, HoTen, GioiTinh, TrangThai
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThuVien_DocGia), @WhereClause)

-- name: dbo.ThuVien_DocGia_GetByMaSinhVien
SELECT MaSinhVien, NgayCap, HoTen, GioiTinh, TrangThai
FROM ThuVien_DocGia
WHERE MaSinhVien = @MaSinhVien

-- name: dbo.ThuVien_DocGia_Insert
INSERT INTO ThuVien_DocGia (MaSinhVien, NgayCap, HoTen, GioiTinh, TrangThai)
VALUES (@MaSinhVien, @NgayCap, @HoTen, @GioiTinh, @TrangThai)

-- name: dbo.ThuVien_DocGia_Update
UPDATE ThuVien_DocGia
SET MaSinhVien = @MaSinhVien,
	NgayCap = @NgayCap,
	HoTen = @HoTen,
	GioiTinh = @GioiTinh,
	TrangThai = @TrangThai
WHERE MaSinhVien = @OriginalMaSinhVien

-- name: dbo.ThuVien_TraSach_Delete
DELETE FROM ThuVien_TraSach
WHERE Id = @Id

-- name: dbo.ThuVien_TraSach_Find
SELECT Id, MaSinhVien, NgayTra, GhiChu
FROM ThuVien_TraSach
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@MaSinhVien IS NULL OR lower(MaSinhVien) = lower(@MaSinhVien))
	AND (@NgayTra IS NULL OR NgayTra = @NgayTra)
	AND (@GhiChu IS NULL OR lower(GhiChu) = lower(@GhiChu)))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR lower(MaSinhVien) = lower(@MaSinhVien)
	OR NgayTra = @NgayTra
	OR lower(GhiChu) = lower(@GhiChu)))
ORDER BY Id

-- name: dbo.ThuVien_TraSach_Get_List
SELECT Id, MaSinhVien, NgayTra, GhiChu
FROM ThuVien_TraSach
ORDER BY Id

-- name: dbo.ThuVien_TraSach_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThuVien_TraSach), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, MaSinhVien, NgayTra, GhiChu
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThuVien_TraSach), @WhereClause)

-- name: dbo.ThuVien_TraSach_GetById
SELECT Id, MaSinhVien, NgayTra, GhiChu
FROM ThuVien_TraSach
WHERE Id = @Id

-- name: dbo.ThuVien_TraSach_GetByMaSinhVien
SELECT Id, MaSinhVien, NgayTra, GhiChu
FROM ThuVien_TraSach
WHERE MaSinhVien = @MaSinhVien
ORDER BY Id

-- name: dbo.ThuVien_TraSach_Insert
INSERT INTO ThuVien_TraSach (Id, MaSinhVien, NgayTra, GhiChu)
VALUES (@Id, @MaSinhVien, @NgayTra, @GhiChu)

-- name: dbo.ThuVien_TraSach_Update
UPDATE ThuVien_TraSach
SET Id = @Id,
	MaSinhVien = @MaSinhVien,
	NgayTra = @NgayTra,
	GhiChu = @GhiChu
WHERE Id = @OriginalId

-- name: dbo.TinTuc_Delete
DELETE FROM TinTuc
WHERE Id = @Id

-- name: dbo.TinTuc_Find
SELECT Id, IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai
FROM TinTuc
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@IdLoaiTinTuc IS NULL OR IdLoaiTinTuc = @IdLoaiTinTuc)
	AND (@IdSubTinTuc IS NULL OR IdSubTinTuc = @IdSubTinTuc)
	AND (@TieuDe IS NULL OR lower(TieuDe) = lower(@TieuDe))
	AND (@TomTat IS NULL OR lower(TomTat) = lower(@TomTat))
	AND (@NoiDung IS NULL OR lower(NoiDung) = lower(@NoiDung))
	AND (@AnhDaiDien IS NULL OR lower(AnhDaiDien) = lower(@AnhDaiDien))
	AND (@LinkTai IS NULL OR lower(LinkTai) = lower(@LinkTai))
	AND (@TrangThaiLinkTai IS NULL OR TrangThaiLinkTai = @TrangThaiLinkTai)
	AND (@Tag IS NULL OR lower(Tag) = lower(@Tag))
	AND (@LuotXem IS NULL OR LuotXem = @LuotXem)
	AND (@IdThanhVien IS NULL OR IdThanhVien = @IdThanhVien)
	AND (@NgayCapNhat IS NULL OR NgayCapNhat = @NgayCapNhat)
	AND (@TrangThai IS NULL OR TrangThai = @TrangThai))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR IdLoaiTinTuc = @IdLoaiTinTuc
	OR IdSubTinTuc = @IdSubTinTuc
	OR lower(TieuDe) = lower(@TieuDe)
	OR lower(TomTat) = lower(@TomTat)
	OR lower(NoiDung) = lower(@NoiDung)
	OR lower(AnhDaiDien) = lower(@AnhDaiDien)
	OR lower(LinkTai) = lower(@LinkTai)
	OR TrangThaiLinkTai = @TrangThaiLinkTai
	OR lower(Tag) = lower(@Tag)
	OR LuotXem = @LuotXem
	OR IdThanhVien = @IdThanhVien
	OR NgayCapNhat = @NgayCapNhat
	OR TrangThai = @TrangThai))
ORDER BY Id

-- name: dbo.TinTuc_Get_List
SELECT Id, IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai
FROM TinTuc
ORDER BY Id

-- name: dbo.TinTuc_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS TinTuc), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS TinTuc), @WhereClause)

-- name: dbo.TinTuc_GetById
SELECT Id, IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai
FROM TinTuc
WHERE Id = @Id

-- name: dbo.TinTuc_GetByIdLoaiTinTuc
SELECT Id, IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai
FROM TinTuc
WHERE IdLoaiTinTuc = @IdLoaiTinTuc
ORDER BY Id

-- name: dbo.TinTuc_GetByIdSubTinTuc
SELECT Id, IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai
FROM TinTuc
WHERE IdSubTinTuc = @IdSubTinTuc
ORDER BY Id

-- name: dbo.TinTuc_GetByIdThanhVien
SELECT Id, IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai
FROM TinTuc
WHERE IdThanhVien = @IdThanhVien
ORDER BY Id

-- name: dbo.TinTuc_Insert
INSERT INTO TinTuc (IdLoaiTinTuc, IdSubTinTuc, TieuDe, TomTat, NoiDung, AnhDaiDien, LinkTai, TrangThaiLinkTai, Tag, LuotXem, IdThanhVien, NgayCapNhat, TrangThai)
VALUES (@IdLoaiTinTuc, @IdSubTinTuc, @TieuDe, @TomTat, @NoiDung, @AnhDaiDien, @LinkTai, @TrangThaiLinkTai, @Tag, @LuotXem, @IdThanhVien, @NgayCapNhat, @TrangThai)
RETURNING Id

-- name: dbo.TinTuc_Update
UPDATE TinTuc
SET IdLoaiTinTuc = @IdLoaiTinTuc,
	IdSubTinTuc = @IdSubTinTuc,
	TieuDe = @TieuDe,
	TomTat = @TomTat,
	NoiDung = @NoiDung,
	AnhDaiDien = @AnhDaiDien,
	LinkTai = @LinkTai,
	TrangThaiLinkTai = @TrangThaiLinkTai,
	Tag = @Tag,
	LuotXem = @LuotXem,
	IdThanhVien = @IdThanhVien,
	NgayCapNhat = @NgayCapNhat,
	TrangThai = @TrangThai
WHERE Id = @Id

-- name: dbo.TuVanTrucTuyen_Delete
DELETE FROM TuVanTrucTuyen
WHERE Id = @Id

-- name: dbo.TuVanTrucTuyen_Find
SELECT Id, TenTuVan, Nick, TrangThai
FROM TuVanTrucTuyen
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@TenTuVan IS NULL OR lower(TenTuVan) = lower(@TenTuVan))
	AND (@Nick IS NULL OR lower(Nick) = lower(@Nick))
	AND (@TrangThai IS NULL OR TrangThai = @TrangThai))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR lower(TenTuVan) = lower(@TenTuVan)
	OR lower(Nick) = lower(@Nick)
	OR TrangThai = @TrangThai))
ORDER BY Id

-- name: dbo.TuVanTrucTuyen_Get_List
SELECT Id, TenTuVan, Nick, TrangThai
FROM TuVanTrucTuyen
ORDER BY Id

-- name: dbo.TuVanTrucTuyen_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS TuVanTrucTuyen), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, TenTuVan, Nick, TrangThai
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS TuVanTrucTuyen), @WhereClause)

-- name: dbo.TuVanTrucTuyen_GetById
SELECT Id, TenTuVan, Nick, TrangThai
FROM TuVanTrucTuyen
WHERE Id = @Id

-- name: dbo.TuVanTrucTuyen_Insert
INSERT INTO TuVanTrucTuyen (TenTuVan, Nick, TrangThai)
VALUES (@TenTuVan, @Nick, @TrangThai)
RETURNING Id

-- name: dbo.TuVanTrucTuyen_Update
UPDATE TuVanTrucTuyen
SET TenTuVan = @TenTuVan,
	Nick = @Nick,
	TrangThai = @TrangThai
WHERE Id = @Id

-- name: dbo.ThuVien_TacGia_Delete
DELETE FROM ThuVien_TacGia
WHERE Id = @Id

-- name: dbo.ThuVien_TacGia_Find
SELECT Id, TenTacGia, NamSinh
FROM ThuVien_TacGia
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@TenTacGia IS NULL OR lower(TenTacGia) = lower(@TenTacGia))
	AND (@NamSinh IS NULL OR NamSinh = @NamSinh))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR lower(TenTacGia) = lower(@TenTacGia)
	OR NamSinh = @NamSinh))
ORDER BY Id

-- name: dbo.ThuVien_TacGia_Get_List
SELECT Id, TenTacGia, NamSinh
FROM ThuVien_TacGia
ORDER BY Id

-- name: dbo.ThuVien_TacGia_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThuVien_TacGia), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, TenTacGia, NamSinh
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThuVien_TacGia), @WhereClause)

-- name: dbo.ThuVien_TacGia_GetById
SELECT Id, TenTacGia, NamSinh
FROM ThuVien_TacGia
WHERE Id = @Id

-- name: dbo.ThuVien_TacGia_Insert
INSERT INTO ThuVien_TacGia (TenTacGia, NamSinh)
VALUES (@TenTacGia, @NamSinh)
RETURNING Id

-- name: dbo.ThuVien_TacGia_Update
UPDATE ThuVien_TacGia
SET TenTacGia = @TenTacGia,
	NamSinh = @NamSinh
WHERE Id = @Id

-- name: dbo.ThuVien_NhaXuatBan_Delete
DELETE FROM ThuVien_NhaXuatBan
WHERE Id = @Id

-- name: dbo.ThuVien_NhaXuatBan_Find
SELECT Id, TenNhaXuatBan
FROM ThuVien_NhaXuatBan
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@TenNhaXuatBan IS NULL OR lower(TenNhaXuatBan) = lower(@TenNhaXuatBan)))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR lower(TenNhaXuatBan) = lower(@TenNhaXuatBan)))
ORDER BY Id

-- name: dbo.ThuVien_NhaXuatBan_Get_List
SELECT Id, TenNhaXuatBan
FROM ThuVien_NhaXuatBan
ORDER BY Id

-- name: dbo.ThuVien_NhaXuatBan_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThuVien_NhaXuatBan), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, TenNhaXuatBan
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThuVien_NhaXuatBan), @WhereClause)

-- name: dbo.ThuVien_NhaXuatBan_GetById
SELECT Id, TenNhaXuatBan
FROM ThuVien_NhaXuatBan
WHERE Id = @Id

-- name: dbo.ThuVien_NhaXuatBan_Insert
INSERT INTO ThuVien_NhaXuatBan (TenNhaXuatBan)
VALUES (@TenNhaXuatBan)
RETURNING Id

-- name: dbo.ThuVien_NhaXuatBan_Update
UPDATE ThuVien_NhaXuatBan
SET TenNhaXuatBan = @TenNhaXuatBan
WHERE Id = @Id

-- name: dbo.ThuVien_TaiLieu_Delete
DELETE FROM ThuVien_TaiLieu
WHERE Id = @Id

-- name: dbo.ThuVien_TaiLieu_Find
SELECT Id, IdTacGia, TenTaiLieu, Loai, NgayCapNhat, TrangThai
FROM ThuVien_TaiLieu
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@IdTacGia IS NULL OR IdTacGia = @IdTacGia)
	AND (@TenTaiLieu IS NULL OR lower(TenTaiLieu) = lower(@TenTaiLieu))
	AND (@Loai IS NULL OR lower(Loai) = lower(@Loai))
	AND (@NgayCapNhat IS NULL OR NgayCapNhat = @NgayCapNhat)
	AND (@TrangThai IS NULL OR TrangThai = @TrangThai))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR IdTacGia = @IdTacGia
	OR lower(TenTaiLieu) = lower(@TenTaiLieu)
	OR lower(Loai) = lower(@Loai)
	OR NgayCapNhat = @NgayCapNhat
	OR TrangThai = @TrangThai))
ORDER BY Id

-- name: dbo.ThuVien_TaiLieu_Get_List
SELECT Id, IdTacGia, TenTaiLieu, Loai, NgayCapNhat, TrangThai
FROM ThuVien_TaiLieu
ORDER BY Id

-- name: dbo.ThuVien_TaiLieu_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThuVien_TaiLieu), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, IdTacGia, TenTaiLieu, Loai, NgayCapNhat, TrangThai
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThuVien_TaiLieu), @WhereClause)

-- name: dbo.ThuVien_TaiLieu_GetById
SELECT Id, IdTacGia, TenTaiLieu, Loai, NgayCapNhat, TrangThai
FROM ThuVien_TaiLieu
WHERE Id = @Id

-- name: dbo.ThuVien_TaiLieu_GetByIdTacGia
SELECT Id, IdTacGia, TenTaiLieu, Loai, NgayCapNhat, TrangThai
FROM ThuVien_TaiLieu
WHERE IdTacGia = @IdTacGia
ORDER BY Id

-- name: dbo.ThuVien_TaiLieu_Insert
INSERT INTO ThuVien_TaiLieu (IdTacGia, TenTaiLieu, Loai, NgayCapNhat, TrangThai)
VALUES (@IdTacGia, @TenTaiLieu, @Loai, @NgayCapNhat, @TrangThai)
RETURNING Id

-- name: dbo.ThuVien_TaiLieu_Update
UPDATE ThuVien_TaiLieu
SET IdTacGia = @IdTacGia,
	TenTaiLieu = @TenTaiLieu,
	Loai = @Loai,
	NgayCapNhat = @NgayCapNhat,
	TrangThai = @TrangThai
WHERE Id = @Id

-- name: dbo.ThuVien_MuonSach_Delete
DELETE FROM ThuVien_MuonSach
WHERE Id = @Id

-- name: dbo.ThuVien_MuonSach_Find
SELECT Id, MaSinhVien, NgayMuon, NgayHen
FROM ThuVien_MuonSach
WHERE (@SearchUsingOR = FALSE
	AND (@Id IS NULL OR Id = @Id)
	AND (@MaSinhVien IS NULL OR lower(MaSinhVien) = lower(@MaSinhVien))
	AND (@NgayMuon IS NULL OR NgayMuon = @NgayMuon)
	AND (@NgayHen IS NULL OR NgayHen = @NgayHen))
OR (@SearchUsingOR = TRUE
	AND (Id = @Id
	OR lower(MaSinhVien) = lower(@MaSinhVien)
	OR NgayMuon = @NgayMuon
	OR NgayHen = @NgayHen))
ORDER BY Id

-- name: dbo.ThuVien_MuonSach_Get_List
SELECT Id, MaSinhVien, NgayMuon, NgayHen
FROM ThuVien_MuonSach
ORDER BY Id

-- name: dbo.ThuVien_MuonSach_GetPaged
WITH PageIndexRows AS (
	SELECT * FROM GetPagedRows(CAST(NULL AS ThuVien_MuonSach), @WhereClause, @OrderBy, @PageIndex, @PageSize) WITH ORDINALITY
)
SELECT Id, MaSinhVien, NgayMuon, NgayHen
FROM PageIndexRows
ORDER BY ordinality;
SELECT GetRowCount(CAST(NULL AS ThuVien_MuonSach), @WhereClause)

-- name: dbo.ThuVien_MuonSach_GetById
SELECT Id, MaSinhVien, NgayMuon, NgayHen
FROM ThuVien_MuonSach
WHERE Id = @Id

-- name: dbo.ThuVien_MuonSach_GetByMaSinhVien
SELECT Id, MaSinhVien, NgayMuon, NgayHen
FROM ThuVien_MuonSach
WHERE MaSinhVien = @MaSinhVien
ORDER BY Id

-- name: dbo.ThuVien_MuonSach_Insert
INSERT INTO ThuVien_MuonSach (MaSinhVien, NgayMuon, NgayHen)
VALUES (@MaSinhVien, @NgayMuon, @NgayHen)
RETURNING Id

-- name: dbo.ThuVien_MuonSach_Update
UPDATE ThuVien_MuonSach
SET MaSinhVien = @MaSinhVien,
	NgayMuon = @NgayMuon,
	NgayHen = @NgayHen
WHERE Id = @Id

/*
 * Exercises entities in memory, with no database. It covers change tracking through EntityState,
 * the IEditableObject edit buffer, validation messages in Error, copies and equality, TList's
 * handling of removed items, column events, and the static EntityManager that keeps one instance
 * per key. AssertLifeCycle is the shared script. Each entity test checks its own ColumnChanged
 * events first, then passes the entity, one required string property and its maximum length to
 * that script. EntityManager's state is shared by the whole process, so its tests use their own
 * keys and put TrackingPolicy back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CALRILIO.Entities;
using CALRILIO.Entities.Validation;
using Xunit;

namespace CALRILIO.Tests
{
	/// <summary>
	/// The entities in memory.
	/// </summary>
	public class EntityTests
	{
		/// <summary>
		/// The life cycle every entity base shares: a required string set, accepted, edited, cancelled,
		/// edited inside BeginEdit/CancelEdit/EndEdit, validated, copied and removed from a list.
		/// </summary>
		private static void AssertLifeCycle<T>(T entity, string required, int maxLength, Func<T, T> copy, Func<T, T> deepCopy) where T : EntityBaseCore
		{
			// The required property is reached by reflection so one helper serves every entity
			// type. A new entity stays Added even after a set, until AcceptChanges makes it
			// Unchanged.
			System.Reflection.PropertyInfo property = typeof(T).GetProperty(required);
			Assert.Equal(EntityState.Added, entity.EntityState);
			property.SetValue(entity, "first");
			Assert.Equal(EntityState.Added, entity.EntityState);
			entity.AcceptChanges();
			Assert.Equal(EntityState.Unchanged, entity.EntityState);

			// A set after AcceptChanges makes the entity Changed. CancelChanges restores the
			// accepted value "first" and the Unchanged state.
			property.SetValue(entity, "second");
			Assert.Equal(EntityState.Changed, entity.EntityState);
			entity.CancelChanges();
			Assert.Equal("first", property.GetValue(entity));
			Assert.Equal(EntityState.Unchanged, entity.EntityState);

			// CancelEdit rolls back only what changed since BeginEdit, so "third" goes back to
			// "first". EndEdit keeps "fourth", and the entity stays Changed relative to the
			// accepted "first".
			IEditableObject editable = (IEditableObject) entity;
			editable.BeginEdit();
			property.SetValue(entity, "third");
			editable.CancelEdit();
			Assert.Equal("first", property.GetValue(entity));
			editable.BeginEdit();
			property.SetValue(entity, "fourth");
			editable.EndEdit();
			Assert.Equal("fourth", property.GetValue(entity));
			Assert.Equal(EntityState.Changed, entity.EntityState);

			// Error is empty while the entity is valid. A null value breaks the required rule, and
			// a string one character over maxLength breaks the length rule; each adds its own
			// message. Setting "fourth" again restores a valid value before the copies are made.
			Assert.Equal(string.Empty, entity.Error);
			property.SetValue(entity, null);
			Assert.Contains("is required", entity.Error);
			property.SetValue(entity, new string('x', maxLength + 1));
			Assert.Contains("can not exceed " + maxLength, entity.Error);
			property.SetValue(entity, "fourth");
			Assert.Contains("fourth", entity.ToString());

			// Copy and DeepCopy must each give a distinct instance that equals the original and
			// has the same hash code. Changing the copy must leave the original untouched and make
			// the two unequal, so equality compares values.
			foreach (T other in new T[] { copy(entity), deepCopy(entity) })
			{
				Assert.NotSame(entity, other);
				Assert.Equal(entity, other);
				Assert.Equal(entity.GetHashCode(), other.GetHashCode());
				property.SetValue(other, "changed copy");
				Assert.Equal("fourth", property.GetValue(entity));
				Assert.NotEqual(entity, other);
			}

			// Adding the entity sets its ParentCollection to the list. Remove moves this Changed
			// entity into DeletedItems and marks it deleted.
			// EntityChangedReachesTheListOutsideAnEdit shows that a removed Added entity is not
			// kept there.
			TList<T> list = new TList<T>();
			list.Add(entity);
			Assert.Same(list, entity.ParentCollection);
			list.Remove(entity);
			Assert.Empty(list);
			Assert.Same(entity, Assert.Single(list.DeletedItems));
			Assert.True(entity.IsDeleted);
		}

		[Fact]
		public void BoSuuTapRaisesEventsInOrderAndKeepsItsLifeCycle()
		{
			BoSuuTap entity = new BoSuuTap();
			List<string> seen = new List<string>();
			// In this trace ColumnChanging's Value prints empty, ColumnChanged's Value holds the
			// new value, and PropertyChanged fires last.
			entity.ColumnChanging += delegate(object sender, BoSuuTapEventArgs e) { seen.Add("changing " + e.Column + " " + e.Value); };
			entity.ColumnChanged += delegate(object sender, BoSuuTapEventArgs e) { seen.Add("changed " + e.Column + " " + e.Value); };
			entity.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e) { seen.Add("property " + e.PropertyName); };
			entity.Ten = "Anh";
			Assert.Equal(new string[] { "changing Ten ", "changed Ten Anh", "property Ten" }, seen);

			// SuppressEntityEvents silences all three events, so the count stays at 3 even though
			// Ten changed.
			entity.SuppressEntityEvents = true;
			entity.Ten = "quiet";
			Assert.Equal(3, seen.Count);
			entity.SuppressEntityEvents = false;

			// A date and a child HinhAnh are set so the copy checks run with those fields filled.
			entity.NgayCapNhat = new DateTime(2026, 1, 2);
			entity.HinhAnhCollection.Add(new HinhAnh());
			AssertLifeCycle(entity, "Ten", 100, delegate(BoSuuTap e) { return e.Copy(); }, delegate(BoSuuTap e) { return e.DeepCopy(); });
		}

		[Fact]
		public void ChiTietLichTuanKeepsItsLifeCycle()
		{
			ChiTietLichTuan entity = new ChiTietLichTuan();
			List<ChiTietLichTuanColumn> changed = new List<ChiTietLichTuanColumn>();
			entity.ColumnChanged += delegate(object sender, ChiTietLichTuanEventArgs e) { changed.Add(e.Column); };
			// Setting IdLichTuanSource, an entity reference, raises no ColumnChanged, so only
			// ThoiGian is recorded.
			entity.ThoiGian = "07:30";
			entity.IdLichTuanSource = new LichTuan();
			Assert.Equal(new ChiTietLichTuanColumn[] { ChiTietLichTuanColumn.ThoiGian }, changed);
			AssertLifeCycle(entity, "NoiDung", 300, delegate(ChiTietLichTuan e) { return e.Copy(); }, delegate(ChiTietLichTuan e) { return e.DeepCopy(); });
		}

		[Fact]
		public void TinTucKeepsItsLifeCycleWithItsSources()
		{
			TinTuc entity = new TinTuc();
			List<TinTucColumn> changed = new List<TinTucColumn>();
			entity.ColumnChanged += delegate(object sender, TinTucEventArgs e) { changed.Add(e.Column); };
			entity.TomTat = "tom tat";
			// As with ChiTietLichTuan, assigning the two source entities adds no ColumnChanged
			// entry; only TomTat does.
			entity.IdThanhVienSource = new ThanhVien();
			entity.IdLoaiTinTucSource = new LoaiTinTuc();
			Assert.Equal(new TinTucColumn[] { TinTucColumn.TomTat }, changed);
			AssertLifeCycle(entity, "TieuDe", 200, delegate(TinTuc e) { return e.Copy(); }, delegate(TinTuc e) { return e.DeepCopy(); });
			// Copy gives a different IdThanhVienSource instance, so copying reaches the referenced
			// entity as well.
			Assert.NotSame(entity.IdThanhVienSource, entity.Copy().IdThanhVienSource);
		}

		[Fact]
		public void TuVanTrucTuyenKeepsItsLifeCycle()
		{
			TuVanTrucTuyen entity = new TuVanTrucTuyen();
			List<TuVanTrucTuyenColumn> changed = new List<TuVanTrucTuyenColumn>();
			entity.ColumnChanged += delegate(object sender, TuVanTrucTuyenEventArgs e) { changed.Add(e.Column); };
			// TenTuVan is the required property checked by the life-cycle script; Nick only checks
			// the column event.
			entity.Nick = "nick";
			Assert.Equal(new TuVanTrucTuyenColumn[] { TuVanTrucTuyenColumn.Nick }, changed);
			AssertLifeCycle(entity, "TenTuVan", 50, delegate(TuVanTrucTuyen e) { return e.Copy(); }, delegate(TuVanTrucTuyen e) { return e.DeepCopy(); });
		}

		[Fact]
		public void NotNullPassesEmptyStringsAndMaxLengthPassesNullAtItsEdge()
		{
			// A new BoSuuTap passes NotNull for Ten. Once Ten is null, the rule returns false and
			// writes its message, built from the friendly name, into the args' Description.
			BoSuuTap entity = new BoSuuTap();
			Assert.True(CommonRules.NotNull(entity, new ValidationRuleArgs("Ten", "Ten")));
			entity.Ten = null;
			ValidationRuleArgs notNull = new ValidationRuleArgs("Ten", "Ten");
			Assert.False(CommonRules.NotNull(entity, notNull));
			Assert.Equal("Ten is required.", notNull.Description);

			// With a maximum of 300, a null DienGiai passes, 300 characters pass and 301 fail, so
			// the limit is inclusive.
			CommonRules.MaxLengthRuleArgs maxLength = new CommonRules.MaxLengthRuleArgs("DienGiai", "Dien Giai", 300);
			Assert.True(CommonRules.StringMaxLength(entity, maxLength));
			entity.DienGiai = new string('x', 300);
			Assert.True(CommonRules.StringMaxLength(entity, maxLength));
			entity.DienGiai = new string('x', 301);
			Assert.False(CommonRules.StringMaxLength(entity, maxLength));
			Assert.Equal("Dien Giai can not exceed 300 characters.", maxLength.Description);
			// Error joins every broken rule's message with Environment.NewLine; here Ten's message
			// comes before DienGiai's.
			Assert.Equal("Ten is required." + Environment.NewLine + "Dien Giai can not exceed 300 characters.", entity.Error);
		}

		[Fact]
		public void EntityManagerTracksOneInstancePerLocatorKey()
		{
			// The key is the type name and the key value joined by "|". The manager is
			// process-wide, so the test first confirms that nothing is stored under this key.
			string key = EntityLocator.ConstructKeyFromPkItems(typeof(TuVanTrucTuyen), 4242);
			Assert.Equal("TuVanTrucTuyen|4242", key);
			Assert.Null(EntityManager.LocateEntity<TuVanTrucTuyen>(key, true));

			// With tracking on, LocateOrCreate makes a new Added entity, registers it, and returns
			// that same instance on later calls. LocateEntity with false does not see it, and
			// LocateOrCreate with false gives a fresh, untracked instance.
			TuVanTrucTuyen tracked = EntityManager.LocateOrCreate<TuVanTrucTuyen>(key, "TuVanTrucTuyen", null, true);
			Assert.Equal(EntityState.Added, tracked.EntityState);
			Assert.True(tracked.IsEntityTracked);
			Assert.Same(tracked, EntityManager.LocateOrCreate<TuVanTrucTuyen>(key, "TuVanTrucTuyen", null, true));
			Assert.Same(tracked, EntityManager.LocateEntity<TuVanTrucTuyen>(key, true));
			Assert.Null(EntityManager.LocateEntity<TuVanTrucTuyen>(key, false));
			Assert.NotSame(tracked, EntityManager.LocateOrCreate<TuVanTrucTuyen>(key, "TuVanTrucTuyen", null, false));

			// StopTracking returns true only when it removed an entry. A second call and a null
			// key both give false.
			Assert.True(EntityManager.StopTracking(key));
			Assert.False(tracked.IsEntityTracked);
			Assert.Null(EntityManager.LocateEntity<TuVanTrucTuyen>(key, true));
			Assert.False(EntityManager.StopTracking(key));
			Assert.False(EntityManager.StopTracking(null));
		}

		[Fact]
		public void AChangeStopsTrackingWhenChangedEntitiesAreNotTracked()
		{
			string key = EntityLocator.ConstructKeyFromPkItems(typeof(BoSuuTap), 4343);
			// EntityTrackingKey is set on the entity so that a later change can find its entry.
			// Under the policy restored in finally, a change leaves it tracked.
			BoSuuTap tracked = EntityManager.LocateOrCreate<BoSuuTap>(key, "BoSuuTap", null, true);
			tracked.EntityTrackingKey = key;
			tracked.AcceptChanges();
			tracked.Ten = "kept";
			Assert.True(tracked.IsEntityTracked);

			// With only TrackingUnchanged, the next change makes the entity Changed and drops it
			// from the manager. The finally restores the policy because every test shares it.
			EntityManager.TrackingPolicy = TrackingPolicy.TrackingUnchanged;
			try
			{
				tracked.Ten = "evicted";
				Assert.False(tracked.IsEntityTracked);
				Assert.Null(EntityManager.LocateEntity<BoSuuTap>(key, true));
			}
			finally
			{
				EntityManager.TrackingPolicy = TrackingPolicy.TrackingUnchanged | TrackingPolicy.TrackingChanged;
			}
		}

		[Fact]
		public void EntityChangedReachesTheListOutsideAnEdit()
		{
			// Only one ListChanged is expected: for second, at index 1. first's change inside
			// BeginEdit/EndEdit, its change while suppressed, and second's change after Remove
			// raise nothing.
			TList<TinTuc> list = new TList<TinTuc>();
			TinTuc first = new TinTuc();
			TinTuc second = new TinTuc();
			list.Add(first);
			list.Add(second);
			List<int> changedIndexes = new List<int>();
			list.ListChanged += delegate(object sender, ListChangedEventArgs e)
			{
				Assert.Equal(ListChangedType.ItemChanged, e.ListChangedType);
				changedIndexes.Add(e.NewIndex);
			};

			second.TieuDe = "one";
			((IEditableObject) first).BeginEdit();
			first.TieuDe = "not during an edit";
			((IEditableObject) first).EndEdit();
			first.SuppressEntityEvents = true;
			first.TieuDe = "nor while suppressed";
			first.SuppressEntityEvents = false;
			// second is new and Added, so removing it leaves DeletedItems empty.
			list.Remove(second);
			second.TieuDe = "nor after removal";
			Assert.Equal(new int[] { 1 }, changedIndexes);
			Assert.Empty(list.DeletedItems);
		}
	}
}
